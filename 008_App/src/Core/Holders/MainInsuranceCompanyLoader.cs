/*
 * Parses the key as a long and loads that IDES.MAIN_INSURANCE_COMPANY entity; non-numeric text
 * throws FormatException.
 */
namespace Core.Holders
{
    public static partial class MainInsuranceCompanyLoader
    {
        public static global::InsuranceCompanies.MainInsuranceCompany Load(string key) => (global::InsuranceCompanies.MainInsuranceCompany)StoreLookup.Load(null, "IDES.MAIN_INSURANCE_COMPANY", long.Parse(key));
    }
}
