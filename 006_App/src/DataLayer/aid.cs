// DataLayer proxy aid

namespace DataLayer
{
    public static partial class aid
    {
        /// <summary>The form of a criteria group (IDES.CRITERIA_GROUP).</summary>
        public static global::CriteriaItems.CriteriaItemForm ifz() => new global::CriteriaItems.CriteriaItemForm();
    }
}
