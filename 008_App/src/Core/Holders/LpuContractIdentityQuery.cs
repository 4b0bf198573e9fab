/*
 * Passes the identity to StoreLookup.ByIdentity for the IDES.LPU_CONTRACT entity.
 */
namespace Core.Holders
{
    public static partial class LpuContractIdentityQuery
    {
        public static global::Collections2.QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.LPU_CONTRACT", identity);
    }
}
