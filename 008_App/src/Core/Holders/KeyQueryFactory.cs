/*
 * Passes the identity to StoreLookup.ByIdentity for the IDES.INSURER_POLICY entity.
 */
namespace Core.Holders
{
    public static partial class KeyQueryFactory
    {
        public static global::Collections2.QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.INSURER_POLICY", identity);
    }
}
