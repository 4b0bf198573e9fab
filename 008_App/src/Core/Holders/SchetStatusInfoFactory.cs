/*
 * Looks up "IDES.SCHET_STATUS_INFO" rows by identity through StoreLookup.ByIdentity.
 */
namespace Core.Holders
{
    public static partial class SchetStatusInfoFactory
    {
        public static global::Collections2.QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.SCHET_STATUS_INFO", identity);
    }
}
