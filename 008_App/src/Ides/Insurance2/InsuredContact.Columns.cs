namespace Ides.Insurance2
{
    // The column keys that the class resolves in its static constructor, and its attributes by name.
    public partial class InsuredContact
    {
        public static readonly Columns.ColumnKey ContactColumn;
        public static readonly Columns.ColumnKey ContactTypeColumn;
        public static readonly Columns.ColumnKey InsuredContactIdColumn;
        public static readonly Columns.ColumnKey PolicyColumn;

        /// <summary>The entity's columns by name (a reference column's value is the entity it points at).</summary>
        protected VCLib.Entities.EntityColumns Attributes => new VCLib.Entities.EntityColumns(this);
    }
}
