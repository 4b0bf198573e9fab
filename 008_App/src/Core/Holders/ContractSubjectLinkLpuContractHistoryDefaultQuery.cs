/*
 * Query for the IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT_HISTORY entity with this identity, via
 * StoreLookup.ByIdentity.
 */
namespace Core.Holders
{
    public static partial class ContractSubjectLinkLpuContractHistoryDefaultQuery
    {
        public static global::Collections2.QueryResult Build(object identity) => StoreLookup.ByIdentity("IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT_HISTORY", identity);
    }
}
