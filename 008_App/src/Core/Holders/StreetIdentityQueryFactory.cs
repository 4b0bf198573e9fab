/*
 * Queries the IDES.STREET store by identity through StoreLookup.ByIdentity.
 */
namespace Core.Holders
{
    public static partial class StreetIdentityQueryFactory
    {
        public static global::Collections2.QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.STREET", identity);
    }
}
