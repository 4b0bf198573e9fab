using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;
using System.Linq;

namespace Core.Holders
{
    public static partial class AttributeValues
    {
        /// <summary>The entity that the entity's reference column points at, or null.</summary>
        public static EntityData GetReference(EntityData entity, global::Columns.ColumnKey column) => ((ReferenceValue)entity.Record.GetValue(column.Name)).Entity;

        /// <summary>The value of the entity's column (an amount reads as decimal, an empty one as 0).</summary>
        public static object GetValue(EntityData entity, global::Columns.ColumnKey column)
        {
            object value = entity.Record.GetValue(column.Name).Value;
            return value == null || value is IConvertible && !(value is string) && !(value is DateTime) && !(value is bool) ? (object)Convert.ToDecimal(value ?? 0m) : value;
        }
    }
}

namespace Core.Holders
{
    public static partial class AttributeValues
    {
        /// <summary>The value of the entity's attribute: computed by its rule for a calculated field, else the stored one.</summary>
        public static object Get(EntityData entity, ColumnKey column) => entity.GetCalculatedValue(column.Name);
    }
}

namespace Core.Holders
{
    public static partial class AttributeValues
    {
        /// <summary>The value of the case's attribute: the stored value, or what the case's rule computes for a calculated one.</summary>
        public static object GetValue(App.Billing.Claims.BillingCase sluch, global::Columns.ColumnKey column) => sluch.GetCalculatedValue(column.Name);

        /// <summary>The value of the entity's attribute: the stored value, or what the entity's rule computes for a calculated one.</summary>
        public static object Read(global::VCLib.Entities.EntityData entity, global::Columns.ColumnKey column) => entity.GetCalculatedValue(column.Name);
    }
}
