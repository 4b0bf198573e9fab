/*
 * Query for the IDES.CITY entity with this identity, via StoreLookup.ByIdentity.
 */
namespace Core.Holders
{
    public static partial class CityIdentityQuery
    {
        public static global::Collections2.QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.CITY", identity);
    }
}
