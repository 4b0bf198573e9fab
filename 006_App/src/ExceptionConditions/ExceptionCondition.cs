namespace ExceptionConditions
{
    // The attributes under which the exception form shows and edits a condition.
    public partial class ExceptionCondition
    {
        public static readonly Columns.ColumnKey NameAttribute = new Columns.ColumnKey("Name");
        public static readonly Columns.ColumnKey ConditionAttribute = new Columns.ColumnKey("Filter");
    }
}
