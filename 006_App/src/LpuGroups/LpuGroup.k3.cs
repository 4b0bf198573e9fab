namespace LpuGroups
{
    // The attributes under which the LPU group form binds its controls.
    public partial class LpuGroup
    {
        public static readonly Columns.ColumnKey NameField = new Columns.ColumnKey("Name");
        public static readonly Columns.ColumnKey ParentGroupField = new Columns.ColumnKey("ParentID");
    }
}
