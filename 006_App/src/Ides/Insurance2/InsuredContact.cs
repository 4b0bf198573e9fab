namespace Ides.Insurance2
{
    // The attributes under which the insured contact form binds its controls.
    public partial class InsuredContact
    {
        public static readonly Columns.ColumnKey ContactField = new Columns.ColumnKey("Contact");
        public static readonly Columns.ColumnKey ContactTypeField = new Columns.ColumnKey("ContactType");
    }
}
