/*
 * Looks up "IDES.SCHET_ACT_ITEM" rows by identity through StoreLookup.ByIdentity.
 */
namespace Core.Holders
{
    public static partial class SchetActItemDataFactory
    {
        public static global::Collections2.QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.SCHET_ACT_ITEM", identity);
    }
}
