// Column keys of CriteriaItemCode that its static constructor fills (the class uses them; no file declared them).
namespace CriteriaItemCodes
{
    public partial class CriteriaItemCode
    {
        public static readonly Columns.ColumnKey SourceKey;
    }
}
