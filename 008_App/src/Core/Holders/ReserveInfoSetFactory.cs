/*
 * Looks up "IDES.RESERVE_EXECUTE_INFO" rows by identity through StoreLookup.ByIdentity.
 */
namespace Core.Holders
{
    public static partial class ReserveInfoSetFactory
    {
        public static global::Collections2.QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.RESERVE_EXECUTE_INFO", identity);
    }
}
