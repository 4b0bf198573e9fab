using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;

// DataLayer proxy ConditionValues: as the expertise invoice form calls it.
namespace DataLayer
{
    public static partial class ConditionValues
    {
        public static AttributeKey Create(object value) => new VCLib.Expressions.ConstantExpression(value is Domain.DomainObject view ? view.Entity?.Key : value is EntityData entity ? entity.Key : value);
    }
}

// DataLayer proxy ConditionValues
namespace DataLayer
{
    public static partial class ConditionValues
    {
        /// <summary>The value (an entity, or a row the form reads) as the operand of a condition.</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey FromValue(object value, object partition) => new GEst.Expression.ObjectValue(value is PolicyAccountForms.RecordView view ? view.Entity : value, partition);
    }
}
