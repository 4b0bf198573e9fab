/*
 * Returns StoreLookup.ByIdentity's query for IDES.ITEM_REJECTED_BY_HAND and the given identity.
 */
namespace Core.Holders
{
    public static partial class ItemRejectedByHandKeySelector
    {
        public static global::Collections2.QueryResult Select(object identity) => StoreLookup.ByIdentity("IDES.ITEM_REJECTED_BY_HAND", identity);
    }
}
