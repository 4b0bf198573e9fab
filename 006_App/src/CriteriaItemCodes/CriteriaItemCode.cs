namespace CriteriaItemCodes
{
    public partial class CriteriaItemCode
    {
        /// <summary>The source of the item's check (its code).</summary>
        public const string Expression = "Source";
    }
}
