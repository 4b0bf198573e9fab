// Column key and value of PolicyCategory under the names the IDES application service uses.
namespace App.Policies
{
    public partial class PolicyCategory
    {
        public static readonly Columns.ColumnKey CodeField = Core.Holders.ColumnKeyProvider.GetColumn("Code");

        public Quantities.TextValue CODE => Code;
    }
}
