// Column keys of MedicalExpertise2 that its static constructor fills (the class uses them; no file declared them).
namespace MedicalExpertiseModels
{
    public partial class MedicalExpertise2
    {
        public static readonly Columns.ColumnKey ExpertiseIdColumn;
        public static readonly Columns.ColumnKey NumberColumn;
        public static readonly Columns.ColumnKey DescriptionColumn;
        public static readonly Columns.ColumnKey ExpertiseDateColumn;
        public static readonly Columns.ColumnKey LastExpertiseStartColumn;
        public static readonly Columns.ColumnKey IsArchiveColumn;
        public static readonly Columns.ColumnKey ExpertiseTypeColumn;
        public static readonly Columns.ColumnKey UsersColumn;
        public static readonly Columns.ColumnKey FolderColumn;
        public static readonly Columns.ColumnKey SketchesColumn;
        public static readonly Columns.ColumnKey RequestsColumn;
        public static readonly Columns.ColumnKey IncludedMoColumn;

        /// <summary>The IncludedMo text once it is kept; while null, ComputeFieldValue builds it.</summary>
        private string includedMo;
    }
}
