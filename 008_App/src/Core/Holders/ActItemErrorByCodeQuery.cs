/*
 * Looks up an IDES.ACT_ITEM_ERROR entry by identity via StoreLookup.ByIdentity.
 */
namespace Core.Holders
{
    public static partial class ActItemErrorByCodeQuery
    {
        public static global::Collections2.QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.ACT_ITEM_ERROR", identity);
    }
}
