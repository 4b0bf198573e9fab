namespace Contractors2
{
    public partial class Contractor
    {
        public static ColumnKey ParentField => ParentIdColumn;
        public static readonly ColumnKey DateBeginField = Core.Holders.ColumnKeyProvider.GetColumn("DateBegin");
        public static readonly ColumnKey DateEndField = Core.Holders.ColumnKeyProvider.GetColumn("DateEnd");
    }
}
