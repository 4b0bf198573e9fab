/*
 * Query for the IDES.BRANCH entity with this identity, via StoreLookup.ByIdentity.
 */
namespace Core.Holders
{
    public static partial class BranchDefaultSelect
    {
        public static global::Collections2.QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.BRANCH", identity);
    }
}
