// Stand-in for the vendor framework's queries: the further command names of a list, and a column
// key taken as the expression that selects that column.
namespace Collections2
{
    public partial class QueryResult
    {
        public const string GetCommand = "Get";
        public const string Insert = AddCommand;
        public const string UpdateEntity = UpdateCommand;
        public const string FirstCommand = AddCommand;
        public const string SecondCommand = DeleteCommand;
        public const string ThirdCommand = UpdateCommand;

        /// <summary>The column that the expression selects, for an expression made from a column key.</summary>
        public Columns.ColumnKey Column { get; private set; }

        public static implicit operator QueryResult(Columns.ColumnKey column)
        {
            return column == null ? null : new QueryResult(null, null) { Column = column };
        }
    }
}
