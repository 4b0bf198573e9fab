/*
 * Returns StoreLookup.ByIdentity's query for IDES.MEDICAL_EXPERTISE_ERROR and the given identity.
 */
namespace Core.Holders
{
    public static partial class ExpertiseErrorIdentityQuery
    {
        public static global::Collections2.QueryResult Execute(object identity) => StoreLookup.ByIdentity("IDES.MEDICAL_EXPERTISE_ERROR", identity);
    }
}
