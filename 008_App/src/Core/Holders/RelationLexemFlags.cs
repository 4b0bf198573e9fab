/*
 * Sets or clears the Negated flag of a relation lexeme.
 */
namespace Core.Holders
{
    public static partial class RelationLexemFlags
    {
        public static void SetNegated(global::Relations.RelationLexem lexem, bool negated) => lexem.Negated = negated;
    }
}
