/*
 * Query for the IDES.CONTRACT_SUBJECT_UNIT_HISTORY entity with the identity, via
 * StoreLookup.ByIdentity.
 */
namespace Core.Holders
{
    public static partial class ContractSubjectUnitHistoryKeyQuery
    {
        public static global::Collections2.QueryResult Build(object identity) => StoreLookup.ByIdentity("IDES.CONTRACT_SUBJECT_UNIT_HISTORY", identity);
    }
}
