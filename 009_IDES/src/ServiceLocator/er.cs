using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class er
    {
        /// <summary>Whether the expression holds for the context (the entity it is checked on).</summary>
        public static object axt(__n311cf7ddb24ca552cab15fc6.AttributeKey expression, object context, object arguments) => __nb75dea943e97984e81c281da.Criteria.IsTrue(expression, context);
    }
}
