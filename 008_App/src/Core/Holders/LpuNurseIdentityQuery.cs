/*
 * Passes the identity to StoreLookup.ByIdentity for the IDES.LPU_NURSE entity.
 */
namespace Core.Holders
{
    public static partial class LpuNurseIdentityQuery
    {
        public static global::Collections2.QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.LPU_NURSE", identity);
    }
}
