/*
 * Looks up "IDES.SCHET_SLUCH" rows by identity through StoreLookup.ByIdentity.
 */
namespace Core.Holders
{
    public static partial class SchemeQueries
    {
        public static global::Collections2.QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.SCHET_SLUCH", identity);
    }
}
