using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class AttributeValues
    {
        /// <summary>The value of the entity's attribute: computed by its rule for a calculated field, else the stored one.</summary>
        public static object Get(EntityData entity, ColumnKey column) => entity.GetCalculatedValue(column.Name);
    }
}
