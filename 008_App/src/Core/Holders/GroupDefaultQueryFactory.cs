/*
 * Returns StoreLookup.ByIdentity's query for IDES.MEDICAL_EXPERTISE_GROUP and the given identity.
 */
namespace Core.Holders
{
    public static partial class GroupDefaultQueryFactory
    {
        public static global::Collections2.QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.MEDICAL_EXPERTISE_GROUP", identity);
    }
}
