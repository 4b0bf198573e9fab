/*
 * Looks up "IDES.SLUCH_DIRECTION_GROUP" rows by identity through StoreLookup.ByIdentity.
 */
namespace Core.Holders
{
    public static partial class SluchDirectionGroupFactory
    {
        public static global::Collections2.QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.SLUCH_DIRECTION_GROUP", identity);
    }
}
