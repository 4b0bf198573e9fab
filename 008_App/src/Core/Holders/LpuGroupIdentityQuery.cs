/*
 * Passes the identity to StoreLookup.ByIdentity for the IDES.LPU_GROUP entity.
 */
namespace Core.Holders
{
    public static partial class LpuGroupIdentityQuery
    {
        public static global::Collections2.QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.LPU_GROUP", identity);
    }
}
