namespace Billing4
{
    /// <summary>The attribute of a schet act that names its schet, as the schet register's summary form loads it.</summary>
    public partial class SchetAct
    {
        public static readonly Columns.ColumnKey SchetColumn = new Columns.ColumnKey("Schet");
    }
}
