// Column keys of CriteriaItemLexem that its static constructor fills (the class uses them; no file declared them).
namespace CriteriaLexems
{
    public partial class CriteriaItemLexem
    {
        public static readonly Columns.ColumnKey ConditionKey;
        public static readonly Columns.ColumnKey MakeCodeKey;
        public static readonly Columns.ColumnKey ExpertiseErrorKey;
    }
}
