using System.Linq;

// A sum movement rule under the names the 009_IDES tariff check gives it: the entity it writes to
// (the path of PathToEdit up to its last name, from the entity the rule runs on), the attribute
// it writes (the last name) and the formula of the value (AssignValueLexem).
namespace App.Ides.Rules
{
    public partial class SumMovementRule
    {
        public RuleTarget Target => new RuleTarget(string.Join(".", ParsedPathToEdit().Names.Take(ParsedPathToEdit().Names.Length - 1)));

        public string AttributeName => ParsedPathToEdit().Names.Last();

        public string Formula => AssignValueLexeme().IsNull ? null : AssignValueLexeme().ToString();

        /// <summary>The entity a rule writes to: the path of references (Uid) from the entity the rule runs on; empty for that entity itself.</summary>
        public sealed class RuleTarget
        {
            public string Uid { get; }

            public RuleTarget(string uid)
            {
                Uid = uid;
            }
        }
    }
}

// Keys of SumMovementRule under the names the 009_IDES movement-types holder uses.
namespace App.Ides.Rules
{
    public partial class SumMovementRule
    {
        public static readonly AttributeKey __na633029e3f75daf12f529964 = new AttributeKey("Name");
        /// <summary>The path of the attribute the rule writes.</summary>
        public static readonly AttributeKey __naad0f9c757d10c66c2b7aae4 = new AttributeKey("PathToEdit");
        /// <summary>The expression of the value the rule writes.</summary>
        public static readonly AttributeKey __n7e0b557e810771e762e961c5 = new AttributeKey("AssignValueLexem");
        public static readonly AttributeKey __n9a073c41f48d8853b272e144 = new AttributeKey("ActiveRule");
        /// <summary>The kinds of change the rule acts on (2 insert, 4 update, 8 delete).</summary>
        public static readonly AttributeKey ca64d60ddd124970a12d5f43cdf9f5a2 = new AttributeKey("EditType");
    }
}
