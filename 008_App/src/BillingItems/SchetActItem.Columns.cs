// Column keys of SchetActItem that its static constructor fills (the class uses them; no file declared them).
namespace BillingItems
{
    public partial class SchetActItem
    {
        public static readonly Columns.ColumnKey _SchetActItemID;
        public static readonly Columns.ColumnKey _SAIDescription;
        public static readonly Columns.ColumnKey _IsAddToAct;
        public static readonly Columns.ColumnKey _SchetAct;
        public static readonly Columns.ColumnKey _SchetSluch;
        public static readonly Columns.ColumnKey _ItemAcceptedByHand;
        public static readonly Columns.ColumnKey _ActItemErrors;
        public static readonly Columns.ColumnKey _ErrorText;
    }
}
