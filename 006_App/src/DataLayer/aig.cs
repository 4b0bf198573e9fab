// DataLayer proxy aig

namespace DataLayer
{
    public static partial class aig
    {
        /// <summary>
        /// Each call returns a fresh CriteriaItemLexemForm, never a shared instance.
        /// </summary>
        public static global::Criteria.CriteriaItemLexemForm igf() => new global::Criteria.CriteriaItemLexemForm();
    }
}
