namespace Ides.Insurance2
{
    // The column keys that the class resolves in its static constructor, and its attributes by name.
    public partial class InsuredContact
    {
        public static readonly Columns.ColumnKey ContactColumn;
        public static readonly Columns.ColumnKey ContactTypeColumn;
        public static readonly Columns.ColumnKey InsuredContactIdColumn;
        public static readonly Columns.ColumnKey PolicyColumn;

        /// <summary>The entity's attributes (value objects) by name.</summary>
        protected VCLib.Entities.Record Attributes => Record;
    }
}
