/*
 * Builds a padleft expression function over three argument expressions. When evaluated, it reads
 * the first argument's value as text and pads it on the left with the second argument's first
 * character, up to the width given by the third.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class nn
    {
        /// <summary>The text of the first argument padded on the left with the second (a character) to the width of the third.</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey bsp(__n311cf7ddb24ca552cab15fc6.AttributeKey[] arguments) => new PadLeftFunction(arguments);

        /// <summary>
        /// An attribute key that computes its value instead of reading a single attribute.
        /// </summary>
        [Serializable]
        private sealed class PadLeftFunction : __n311cf7ddb24ca552cab15fc6.AttributeKey
        {
            /// <summary>
            /// The arguments in order: the value, the pad character and the width.
            /// </summary>
            private readonly __n311cf7ddb24ca552cab15fc6.AttributeKey[] arguments;

            /// <summary>
            /// The text reads like padleft(x, y, z), built from the arguments' Text; the empty
            /// names array means the function itself names no attribute.
            /// </summary>
            public PadLeftFunction(__n311cf7ddb24ca552cab15fc6.AttributeKey[] arguments) : base("padleft(" + string.Join(", ", arguments.Select(a => a.Text)) + ")", new string[0])
            {
                this.arguments = arguments;
            }

            public override object Evaluate(object target)
            {
                object value = VCLib.Expressions.Comparison.Plain(arguments[0].Evaluate(target));
                // A null pad becomes an empty string here, and a space is used further down.
                string pad = Convert.ToString(arguments[1].Evaluate(target));
                int width = Convert.ToInt32(arguments[2].Evaluate(target));
                // Only the pad's first character counts. For example, 7, "0" and 3 give "007"; a
                // width at or below the text's length leaves the text unchanged, and a negative
                // width throws.
                return Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture).PadLeft(width, string.IsNullOrEmpty(pad) ? ' ' : pad[0]);
            }

            /// <summary>
            /// Only the first argument's attributes are collected; the pad and width arguments are
            /// not walked.
            /// </summary>
            public override void CollectAttributes(__nd98599f87f6c9169782301b5.AttributeCollector collector) => arguments[0].CollectAttributes(collector);
        }
    }
}
