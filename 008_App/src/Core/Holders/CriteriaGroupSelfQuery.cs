/*
 * Query for the IDES.CRITERIA_GROUP entity with this identity, via StoreLookup.ByIdentity.
 */
namespace Core.Holders
{
    public static partial class CriteriaGroupSelfQuery
    {
        public static global::Collections2.QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.CRITERIA_GROUP", identity);
    }
}
