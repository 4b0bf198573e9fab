namespace Expertise2
{
    // The column keys that the class resolves in its static constructor.
    public partial class ExpertiseType
    {
        public static readonly Columns.ColumnKey div;
        public static readonly Columns.ColumnKey fd99e9bc19db4523a8f3d6d52f6f8085;
    }
}
