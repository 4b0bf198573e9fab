// The attribute of an agreement (IDES.AGREEMENT) that the trustee payment forms (helper y4) read with it:
// its kind (Form).
namespace Ides.Agreements
{
    public partial class Agreement2
    {
        public static readonly Columns.ColumnKey StatusProperty = new Columns.ColumnKey("Form");
    }
}
