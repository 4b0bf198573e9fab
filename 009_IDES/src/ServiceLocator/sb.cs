using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class sb
    {
        /// <summary>The expression read from the text.</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey cct(string text, object arguments) => GEst.Expression.BooleanExpression.Create(text);
    }
}
