/*
 * Parses key with long.Parse, which throws on non-numeric text, then casts the loaded
 * IDES.INSURANCE_COMPANY record to InsuranceCompany.
 */
namespace Core.Holders
{
    public static partial class InsuranceCompanyLoader
    {
        public static global::Insurance6.InsuranceCompany Load(string key) => (global::Insurance6.InsuranceCompany)StoreLookup.Load(null, "IDES.INSURANCE_COMPANY", long.Parse(key));
    }
}
