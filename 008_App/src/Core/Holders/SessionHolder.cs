/*
 * Returns the Definition property of a query result.
 */
namespace Core.Holders
{
    public static partial class SessionHolder
    {
        public static global::Definitions.EntityDefinition eau(global::Collections2.QueryResult item) => item.Definition;
    }
}
