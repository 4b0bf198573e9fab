/*
 * Queries the IDES.EXPERTISE_TYPE store by identity through StoreLookup.ByIdentity.
 */
namespace Core.Holders
{
    public static partial class anz
    {
        public static global::Collections2.QueryResult c6d04d55cd7c403a86cc8a524ac4b5c8(object identity) => StoreLookup.ByIdentity("IDES.EXPERTISE_TYPE", identity);
    }
}
