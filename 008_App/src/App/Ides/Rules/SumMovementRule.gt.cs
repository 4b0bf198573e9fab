// A sum movement rule under the names the 009_IDES tariff check gives it: the entity it writes to
// (the path of PathToEdit up to its last name, from the entity the rule runs on), the attribute
// it writes (the last name) and the formula of the value (AssignValueLexem).
using System.Linq;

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
