/*
 * Query for the IDES.INSURED entity with this identity, via StoreLookup.ByIdentity.
 */
namespace Core.Holders
{
    public static partial class ContextQueryFactory
    {
        public static global::Collections2.QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.INSURED", identity);
    }
}
