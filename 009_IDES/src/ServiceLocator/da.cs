using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class da
    {
        /// <summary>The value as a constant expression.</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey atl(object value) => new VCLib.Expressions.ConstantExpression(value);
    }
}
