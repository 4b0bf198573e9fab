namespace BillingItems
{
    // The column key by which a billing case reads the state of its act item.
    public partial class SchetActItem
    {
        /// <summary>The state of the act item: whether it is added to the act.</summary>
        public static readonly Columns.ColumnKey StatusKey = Core.Holders.ColumnKeyProvider.GetColumn("IsAddToAct");
    }
}
