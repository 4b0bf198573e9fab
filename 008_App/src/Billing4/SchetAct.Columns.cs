// Column keys of SchetAct that its static constructor fills (the class uses them; no file declared them).
namespace Billing4
{
    public partial class SchetAct
    {
        public static readonly Columns.ColumnKey _SchetActID;
        public static readonly Columns.ColumnKey _TotalCost;
        public static readonly Columns.ColumnKey _Number;
        public static readonly Columns.ColumnKey _PayOut;
        public static readonly Columns.ColumnKey _TotalCostByFilial;
        public static readonly Columns.ColumnKey _Schet;
        public static readonly Columns.ColumnKey _SchetActItems;
    }
}
