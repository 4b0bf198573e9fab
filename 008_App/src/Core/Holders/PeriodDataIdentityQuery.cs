/*
 * Passes the identity to StoreLookup.ByIdentity for the IDES.PERIOD_DATA entity.
 */
namespace Core.Holders
{
    public static partial class PeriodDataIdentityQuery
    {
        public static global::Collections2.QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.PERIOD_DATA", identity);
    }
}
