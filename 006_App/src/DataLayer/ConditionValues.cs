// DataLayer proxy ConditionValues (z1): as the expertise invoice form calls it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;
namespace DataLayer
{
    public static partial class ConditionValues
    {
        public static AttributeKey Create(object value) => new VCLib.Expressions.ConstantExpression(value is Domain.DomainObject view ? view.Entity?.Key : value is EntityData entity ? entity.Key : value);
    }
}
