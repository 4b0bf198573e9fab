// DataLayer proxy ahv

namespace DataLayer
{
    public static partial class ahv
    {
        /// <summary>The form of the main insurance company.</summary>
        public static Ides.Dictionaries.DictionaryForm ifh() => new Ides.Dictionaries.InsuranceCompanyForm();
    }
}
