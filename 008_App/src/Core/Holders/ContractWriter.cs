/*
 * Stores the company object itself in the contract's MainInsuranceCompany column, through that
 * column's data value in the record.
 */
namespace Core.Holders
{
    public static partial class ContractWriter
    {
        public static void SetMainInsuranceCompany(global::Contracts.ContractRecord contract, global::InsuranceCompanies.MainInsuranceCompany company) => contract.Record.GetValue("MainInsuranceCompany").Value = company;
    }
}
