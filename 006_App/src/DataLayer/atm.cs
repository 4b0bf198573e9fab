// DataLayer proxy atm

namespace DataLayer
{
    public static partial class atm
    {
        /// <summary>
        /// Each call returns a fresh InsuranceCompanyForm, never a shared instance.
        /// </summary>
        public static Ides.Dictionaries.InsuranceCompanyForm jgi() => new Ides.Dictionaries.InsuranceCompanyForm();
    }
}
