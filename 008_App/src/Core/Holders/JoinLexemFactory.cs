/*
 * Constructs a JoinLexem from entity name, join kind, column and filter condition, passed through
 * unchanged.
 */
namespace Core.Holders
{
    public static partial class JoinLexemFactory
    {
        public static global::Joins.JoinLexem Create(string entityName, global::Joins.JoinKind kind, global::Columns.ColumnKey column, global::Filtering.FilterLexem condition) => new global::Joins.JoinLexem(entityName, kind, column, condition);
    }
}
