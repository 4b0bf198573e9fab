// Column keys of MedicalExpertiseFolder that its static constructor fills (the class uses them; no file declared them).
namespace MedicalExpertiseFolderModels
{
    public partial class MedicalExpertiseFolder
    {
        public static readonly Columns.ColumnKey FolderIdColumn;
        public static readonly Columns.ColumnKey CaptionColumn;
        public static readonly Columns.ColumnKey ContextColumn;
        public static readonly Columns.ColumnKey FilterColumn;
        public static readonly Columns.ColumnKey CodeColumn;
        public static readonly Columns.ColumnKey SketchFilterColumn;
        public static readonly Columns.ColumnKey ReportPrefixColumn;
    }
}
