/*
 * Tests an attribute's text against a like-style pattern (% for any text, _ for one character) by
 * turning the pattern into an anchored regular expression at evaluation time. Like wraps both
 * operands in a serializable LikeCondition that evaluates both against the same target.
 */
using System;
using System.Text.RegularExpressions;
using __n311cf7ddb24ca552cab15fc6;

namespace ServiceLocator
{
    public partial class Condition
    {
        /// <summary>The text of the attribute matches the pattern (% any text, _ one character), in any case when ignoreCase.</summary>
        public static AttributeKey Like(AttributeKey left, AttributeKey pattern, bool ignoreCase) => new LikeCondition(left, pattern, ignoreCase);

        [Serializable]
        private sealed class LikeCondition : AttributeKey
        {
            private readonly AttributeKey left, pattern;
            private readonly bool ignoreCase;

            public LikeCondition(AttributeKey left, AttributeKey pattern, bool ignoreCase) : base(left.Text + " like " + pattern.Text, new string[0])
            {
                this.left = left;
                this.pattern = pattern;
                this.ignoreCase = ignoreCase;
            }

            public override object Evaluate(object target)
            {
                object value = left.Evaluate(target);
                object mask = pattern.Evaluate(target);
                // Null on either side yields false rather than an exception.
                if (value == null || mask == null)
                    return false;
                // An entity is matched by its Key's text.
                if (value is VCLib.Entities.EntityData entity)
                    value = entity.Key;
                // Escaping first makes other pattern characters literal; % and _ pass Regex.Escape
                // unchanged, so "AB%" becomes "^AB.*$" and matches "ABC".
                string regex = "^" + Regex.Escape(Convert.ToString(mask)).Replace("%", ".*").Replace("_", ".") + "$";
                return Regex.IsMatch(Convert.ToString(value), regex, ignoreCase ? RegexOptions.IgnoreCase : RegexOptions.None);
            }

            public override void CollectAttributes(__nd98599f87f6c9169782301b5.AttributeCollector collector)
            {
                // Only the left side's attributes are collected.
                left.CollectAttributes(collector);
            }
        }
    }
}
