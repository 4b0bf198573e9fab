/*
 * Returns StoreLookup.ByIdentity's query for the IDES.MKB store and the given identity.
 */
namespace Core.Holders
{
    public static partial class DiseaseByCodeQuery
    {
        public static global::Collections2.QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.MKB", identity);
    }
}
