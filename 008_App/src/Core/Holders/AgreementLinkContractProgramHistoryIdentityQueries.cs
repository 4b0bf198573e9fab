/*
 * Finds an IDES.AGREEMENT_LINK_CONTRACT_PROGRAM_HISTORY entry by identity through
 * StoreLookup.ByIdentity, with no further filtering here.
 */
namespace Core.Holders
{
    public static partial class AgreementLinkContractProgramHistoryIdentityQueries
    {
        public static global::Collections2.QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.AGREEMENT_LINK_CONTRACT_PROGRAM_HISTORY", identity);
    }
}
