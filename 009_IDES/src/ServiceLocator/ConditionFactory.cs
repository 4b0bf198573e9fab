using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ConditionFactory
    {
        /// <summary>The condition that the attribute equals the value (an entity's key for a reference).</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey Equal(__n311cf7ddb24ca552cab15fc6.AttributeKey attribute, object value) => new VCLib.Expressions.CompareCriteria(attribute, new VCLib.Expressions.ConstantExpression(value), CompareKind.Equal);
    }
}
