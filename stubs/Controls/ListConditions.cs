// Stand-in for the vendor's list conditions (the referral module's lists): an attribute compared with a
// value as the obfuscated compare enumeration says, or (ASC/DESC) the order of a list by the attribute;
// the filter and order of a dictionary's list, and the flag of a menu entry shown on the toolbar.
using System;
using System.Collections;
using System.Linq;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Expressions;

namespace __nbd2d86136c6fe34c6505ca30
{
    [Serializable]
    public partial class ListCondition : AttributeKey
    {
        public AttributeKey Left { get; }
        public AttributeKey Right { get; }
        public d97d035dded747d3b9110cc3f63135ae Kind { get; }
        public bool Negate { get; }

        public ListCondition(AttributeKey left, AttributeKey right, d97d035dded747d3b9110cc3f63135ae kind, bool negate)
            : base((negate ? "not " : "") + "(" + left?.Text + " " + kind + " " + right?.Text + ")", new string[0])
        {
            Left = left;
            Right = right;
            Kind = kind;
            Negate = negate;
        }

        /// <summary>Whether the row meets the condition (an order holds for every row).</summary>
        public override object Evaluate(object target)
        {
            if (Kind == d97d035dded747d3b9110cc3f63135ae.ASC || Kind == d97d035dded747d3b9110cc3f63135ae.DESC)
                return true;
            object left = Left?.Evaluate(target), right = Right?.Evaluate(target);
            bool holds;
            switch (Kind)
            {
                case d97d035dded747d3b9110cc3f63135ae.Like:
                    holds = left != null && right != null && System.Text.RegularExpressions.Regex.IsMatch(Convert.ToString(Comparison.Plain(left)),
                        "^" + System.Text.RegularExpressions.Regex.Escape(Convert.ToString(right)).Replace("%", ".*").Replace("_", ".") + "$",
                        System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    break;
                case d97d035dded747d3b9110cc3f63135ae.Between:
                    object[] range = (right as IEnumerable)?.Cast<object>().ToArray() ?? new object[0];
                    holds = range.Length == 2 && Comparison.Holds(left, range[0], CompareKind.GreaterOrEqual) && Comparison.Holds(left, range[1], CompareKind.LessOrEqual);
                    break;
                default:
                    holds = Comparison.Holds(left, right, (CompareKind)Enum.Parse(typeof(CompareKind), Kind.ToString()));
                    break;
            }
            return holds != Negate;
        }

        public override void CollectAttributes(__nd98599f87f6c9169782301b5.AttributeCollector collector)
        {
            Left?.CollectAttributes(collector);
            Right?.CollectAttributes(collector);
        }
    }
}

namespace VCLib.Client
{
    public partial class DictionaryItem
    {
        /// <summary>The condition that selects the list's rows.</summary>
        public object b75a011727694f35a31d517e0c3cb728 { get => FilterExpression; set => FilterExpression = value; }

        /// <summary>The order of the list's rows (an ASC/DESC condition on the attribute).</summary>
        public object __n2a85f6490906b84b8a54513c { get; set; }
    }

    public partial class ItemEntry
    {
        /// <summary>Whether the command shows on the toolbar too.</summary>
        public bool __n928f54cbec51605551a8165a { get; set; }
    }
}
