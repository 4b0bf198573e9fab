// Column keys of Expert that its static constructor fills (the class uses them; no file declared them).
namespace ExpertModels
{
    public partial class Expert
    {
        public static readonly Columns.ColumnKey ExpertIdKey;
        public static readonly Columns.ColumnKey TfOkatoKey;
        public static readonly Columns.ColumnKey LastNameKey;
        public static readonly Columns.ColumnKey FirstNameKey;
        public static readonly Columns.ColumnKey MiddleNameKey;
        public static readonly Columns.ColumnKey SnilsKey;
        public static readonly Columns.ColumnKey BranchKey;
        public static readonly Columns.ColumnKey ExpertSpecialitiesKey;
    }
}
