/*
 * Returns the contract record's ValidThrough date value.
 */
namespace Core.Holders
{
    public static partial class ContractRecordFields
    {
        public static global::Dates.DateValue GetValidThrough(global::Contracts.ContractRecord contract) => contract.ValidThrough;
    }
}
