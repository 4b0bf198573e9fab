// DataLayer proxy aih (w5)

namespace DataLayer
{
    public static partial class aih
    {
        public static global::CriteriaItemCodes.CriteriaItemCodeForm igh() => new global::CriteriaItemCodes.CriteriaItemCodeForm();
    }
}
