namespace CriteriaGroups
{
    // The column keys that the class resolves in its static constructor, and the cached parse of its condition.
    public partial class CriteriaGroup
    {
        public static readonly Columns.ColumnKey ConditionKey;
        public static readonly Columns.ColumnKey CriteriaGroupIdKey;
        public static readonly Columns.ColumnKey CriteriaItemsKey;
        public static readonly Columns.ColumnKey EntitiesKey;
        public static readonly Columns.ColumnKey ExpertiseTypeKey;
        public static readonly Columns.ColumnKey ItemEntityKey;
        public static readonly Columns.ColumnKey NameKey;

        [System.NonSerialized]
        private GEst.Expression.Lexem lexemCache;
    }
}
