/*
 * Returns StoreLookup.ByIdentity's query for the IDES.SCHET store and the given identity.
 */
namespace Core.Holders
{
    public static partial class DefaultSelectQueries
    {
        public static global::Collections2.QueryResult Build(object identity) => StoreLookup.ByIdentity("IDES.SCHET", identity);
    }
}
