/*
 * Passes the identity to StoreLookup.ByIdentity for the IDES.POLICY_AMOUNT_HISTORY entity.
 */
namespace Core.Holders
{
    public static partial class PolicyAmountHistoryQuery
    {
        public static global::Collections2.QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.POLICY_AMOUNT_HISTORY", identity);
    }
}
