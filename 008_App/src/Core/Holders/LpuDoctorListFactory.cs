/*
 * Passes the identity to StoreLookup.ByIdentity for the IDES.LPU_DOCTOR entity.
 */
namespace Core.Holders
{
    public static partial class LpuDoctorListFactory
    {
        public static global::Collections2.QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.LPU_DOCTOR", identity);
    }
}
