namespace Core
{
    public static partial class DirectionQueryMembers
    {
        /// <summary>Reads the query with the options' isolation level.</summary>
        public static void SetOptions(__naebf51706cd1bceaacb53499.DataQuery query, __ne982b8201f2601eac5e82ce6.CommandOptions options) => query.IsolationLevel = options.IsolationLevel;
    }
}
