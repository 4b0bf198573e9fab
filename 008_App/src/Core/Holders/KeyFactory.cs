/*
 * Passes the identity to StoreLookup.ByIdentity for the IDES.CONTRACT_PROGRAM_HISTORY entity.
 */
namespace Core.Holders
{
    public static partial class KeyFactory
    {
        public static global::Collections2.QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.CONTRACT_PROGRAM_HISTORY", identity);
    }
}
