/*
 * Queries the IDES.USERS store by identity through StoreLookup.ByIdentity.
 */
namespace Core.Holders
{
    public static partial class UserKeyQueries
    {
        public static global::Collections2.QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.USERS", identity);
    }
}
