/*
 * Looks up "IDES.SCHET_GROUP" rows by identity through StoreLookup.ByIdentity.
 */
namespace Core.Holders
{
    public static partial class SchetGroupKeySelector
    {
        public static global::Collections2.QueryResult Select(object identity) => StoreLookup.ByIdentity("IDES.SCHET_GROUP", identity);
    }
}
