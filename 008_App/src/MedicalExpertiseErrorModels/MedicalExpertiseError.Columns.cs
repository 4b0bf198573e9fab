namespace MedicalExpertiseErrorModels
{
    // The column keys that the class resolves in its static constructor, and the keys that other entities read.
    public partial class MedicalExpertiseError
    {
        public static readonly Columns.ColumnKey DescriptionColumn;
        public static readonly Columns.ColumnKey ErrorIdColumn;
        public static readonly Columns.ColumnKey ExpertiseErrorColumn;
        public static readonly Columns.ColumnKey ExpertiseItemColumn;
        public static readonly Columns.ColumnKey IsTakingColumn;

        public static readonly Columns.ColumnKey ExpertiseErrorKey = Core.Holders.ColumnKeyProvider.GetColumn("ExpertiseError");

        /// <summary>The state of the error: whether it is taken.</summary>
        public static readonly Columns.ColumnKey StateKey = Core.Holders.ColumnKeyProvider.GetColumn("IsTaking");
    }
}
