/*
 * Looks up "IDES.SCHET_ACT" rows by identity through StoreLookup.ByIdentity.
 */
namespace Core.Holders
{
    public static partial class SchetActDataFactory
    {
        public static global::Collections2.QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.SCHET_ACT", identity);
    }
}
