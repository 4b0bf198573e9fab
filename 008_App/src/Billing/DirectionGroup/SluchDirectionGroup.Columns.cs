// Column keys of SluchDirectionGroup that its static constructor fills (the class uses them; no file declared them).
namespace Billing.DirectionGroup
{
    public partial class SluchDirectionGroup
    {
        public static readonly Columns.ColumnKey SluchDirectionGroupIdKey;
        public static readonly Columns.ColumnKey SchetKey;
        public static readonly Columns.ColumnKey ContractSubjectLinkKey;
        public static readonly Columns.ColumnKey ContractProgramKey;
        public static readonly Columns.ColumnKey PolicyKey;
        public static readonly Columns.ColumnKey SchetSluchKey;
        public static readonly Columns.ColumnKey DirectionKey;
    }
}
