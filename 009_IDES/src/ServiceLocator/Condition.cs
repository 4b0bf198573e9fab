/*
 * Builds query expressions: comparisons between two attribute keys, constant values, and a
 * text-replace function evaluated against a target object. Each piece derives from the expression
 * library's types, so pieces can be nested; for example, a Condition whose left side is a Replace
 * over an attribute.
 */
using System;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Common;
using VCLib.Expressions;

namespace ServiceLocator
{
    /// <summary>An attribute (or expression) compared with another expression, evaluated against an entity.</summary>
    [Serializable]
    public partial class Condition : VCLib.Expressions.CompareCriteria
    {
        /// <summary>
        /// Without a kind, the comparison is Equal.
        /// </summary>
        public Condition(AttributeKey left, AttributeKey right) : base(left, right, CompareKind.Equal)
        {
        }

        public Condition(AttributeKey left, AttributeKey right, CompareKind kind) : base(left, right, kind)
        {
        }

        public static Condition Equal(AttributeKey left, AttributeKey right) => new Condition(left, right, CompareKind.Equal);

        /// <summary>The values differ (an empty value differs from any other).</summary>
        public static Condition NotEqual(AttributeKey left, AttributeKey right, bool nullDiffers) => new Condition(left, right, CompareKind.NotEqual);

        public static Condition Compare(AttributeKey left, AttributeKey right, CompareKind kind) => new Condition(left, right, kind);
    }

    public static partial class Constant
    {
        public static VCLib.Expressions.ConstantExpression Create(object value) => new VCLib.Expressions.ConstantExpression(value);

        /// <summary>The empty value.</summary>
        public static VCLib.Expressions.ConstantExpression Null(object type) => new VCLib.Expressions.ConstantExpression(null);
    }

    public static partial class Function
    {
        /// <summary>The text of the expression with each occurrence of one text replaced by another.</summary>
        public static AttributeKey Replace(AttributeKey text, AttributeKey oldValue, AttributeKey newValue) => new ReplaceFunction(text, oldValue, newValue);

        [Serializable]
        private sealed class ReplaceFunction : AttributeKey
        {
            private readonly AttributeKey text, oldValue, newValue;

            /// <summary>
            /// The key's text is built only from the source expression's text; for example, a
            /// source whose Text is NAME gives replace(NAME).
            /// </summary>
            public ReplaceFunction(AttributeKey text, AttributeKey oldValue, AttributeKey newValue)
                : base("replace(" + text.Text + ")", new string[0])
            {
                this.text = text;
                this.oldValue = oldValue;
                this.newValue = newValue;
            }

            public override object Evaluate(object target)
            {
                // A non-string source value gives null through as, and null is returned without
                // replacing anything.
                string value = text.Evaluate(target) as string;
                // Null old or new values become empty strings through Convert.ToString, and an
                // empty oldValue makes string.Replace throw ArgumentException. For example, text
                // a-b with old - and new empty gives ab.
                return value?.Replace(Convert.ToString(oldValue.Evaluate(target)), Convert.ToString(newValue.Evaluate(target)));
            }

            public override void CollectAttributes(__nd98599f87f6c9169782301b5.AttributeCollector collector)
            {
                text.CollectAttributes(collector);
            }
        }
    }
}
