/*
 * Queries the IDES.WARRANTY_PROGRAM_SERVICE store by identity through StoreLookup.ByIdentity.
 */
namespace Core.Holders
{
    public static partial class UpdateQueryProvider
    {
        public static global::Collections2.QueryResult GetQuery(object identity) => StoreLookup.ByIdentity("IDES.WARRANTY_PROGRAM_SERVICE", identity);
    }
}
