// DataLayer proxy aih

namespace DataLayer
{
    public static partial class aih
    {
        /// <summary>
        /// Each call returns a fresh CriteriaItemCodeForm, never a shared instance.
        /// </summary>
        public static global::CriteriaItemCodes.CriteriaItemCodeForm igh() => new global::CriteriaItemCodes.CriteriaItemCodeForm();
    }
}
