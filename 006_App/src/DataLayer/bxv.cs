// DataLayer proxy bxv

namespace DataLayer
{
    public static partial class bxv
    {
        /// <summary>The rule's path of the attribute it writes (PathToEdit).</summary>
        public static TextValue lwq(App.Ides.Rules.SumMovementRule rule) => rule.PathToEdit();

        /// <summary>The rule's expression of the value it writes (AssignValueLexem).</summary>
        public static TextValue lwr(App.Ides.Rules.SumMovementRule rule) => rule.AssignValueLexeme();
    }
}
