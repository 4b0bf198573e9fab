/*
 * Wraps an attribute key so that it evaluates to a value of a chosen data type. The wrapper keeps
 * the attribute's text and names, reads through the base evaluation, and converts only the result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class te
    {
        /// <summary>The attribute read as the type (text, number, date ...).</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey cez(__n311cf7ddb24ca552cab15fc6.AttributeKey attribute, GEst.Common.DataType type) => new TypedAttribute(attribute, type);

        /// <summary>
        /// An attribute key that converts what it reads.
        /// </summary>
        [Serializable]
        private sealed class TypedAttribute : __n311cf7ddb24ca552cab15fc6.AttributeKey
        {
            /// <summary>
            /// The type the evaluated value is converted to.
            /// </summary>
            private readonly GEst.Common.DataType type;

            /// <summary>
            /// The wrapper reuses the original's text and names, so it reads the same path and
            /// prints the same.
            /// </summary>
            public TypedAttribute(__n311cf7ddb24ca552cab15fc6.AttributeKey attribute, GEst.Common.DataType type) : base(attribute.Text, attribute.Names)
            {
                this.type = type;
            }

            public override object Evaluate(object target)
            {
                object value = VCLib.Expressions.Comparison.Plain(base.Evaluate(target));
                // A missing value stays null for every type, rather than becoming 0 or an empty
                // string.
                if (value == null)
                    return null;
                switch (type)
                {
                    // Text is formatted in the invariant culture.
                    case GEst.Common.DataType.String: return Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                    // Fractions are rounded by Convert; for example, 2.5 becomes 2 under
                    // round-to-even.
                    case GEst.Common.DataType.Integer: return Convert.ToInt64(value);
                    case GEst.Common.DataType.Decimal: return Convert.ToDecimal(value);
                    // Text is parsed with the current culture, unlike the invariant culture used
                    // for String.
                    case GEst.Common.DataType.DateTime: return Convert.ToDateTime(value);
                    // A nonzero number gives true; text must read True or False, or a
                    // FormatException is thrown.
                    case GEst.Common.DataType.Boolean: return Convert.ToBoolean(value);
                    // Any other type returns the unwrapped value unconverted.
                    default: return value;
                }
            }
        }
    }
}
