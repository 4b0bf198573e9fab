// The attribute keys of a schet group (IDES.SCHET_GROUP) under the names the schet group form uses.
namespace __nfd6db3ca2958c7bbf1f78f7d
{
    public static partial class __nf2ae4ce511e3d53456748325
    {
        public static readonly Columns.ColumnKey __n8b7cd722341c7006fa175156 = new Columns.ColumnDefinition("Name");
        public static readonly Columns.ColumnKey __n13c8a63c585dccea7968a9f8 = new Columns.ColumnDefinition("ParentID");
        public static readonly Columns.ColumnKey e20878a8eaa24991aab3c76475361e93 = new Columns.ColumnDefinition("GroupPath");
    }
}
