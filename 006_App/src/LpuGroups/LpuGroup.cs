namespace LpuGroups
{
    // The attributes under which the LPU group form binds its controls.
    public partial class LpuGroup
    {
        public static readonly Columns.ColumnKey NameField = new Columns.ColumnKey("Name");
        public static readonly Columns.ColumnKey ParentGroupField = new Columns.ColumnKey("ParentID");
    }
}

namespace LpuGroups
{
    /// <summary>The attributes of an LPU group under the names the schet-register selection form reads (the model's group has no code: its id stands in).</summary>
    public partial class LpuGroup
    {
        public static readonly VCLib.Entities.AttributeDescriptor Code = new VCLib.Entities.AttributeDescriptor("LpuGroupID", null);
        public static readonly VCLib.Entities.AttributeDescriptor Name = new VCLib.Entities.AttributeDescriptor("Name", null);
    }
}
