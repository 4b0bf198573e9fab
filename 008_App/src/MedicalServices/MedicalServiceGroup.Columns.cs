// Column keys of MedicalServiceGroup that its static constructor fills (the class uses them; no file declared them).
namespace MedicalServices
{
    public partial class MedicalServiceGroup
    {
        public static readonly Columns.ColumnKey MedicalServiceGroupIdProperty;
        public static readonly Columns.ColumnKey NameProperty;
        public static readonly Columns.ColumnKey CodeProperty;
        public static readonly Columns.ColumnKey LeftIndexProperty;
        public static readonly Columns.ColumnKey RightIndexProperty;
        public static readonly Columns.ColumnKey TreeLevelProperty;
        public static readonly Columns.ColumnKey ParentIdProperty;
        public static readonly Columns.ColumnKey MedicalServicesProperty;
        public static readonly Columns.ColumnKey ChildrenProperty;
        public static readonly Columns.ColumnKey FullCodeProperty;
    }
}
