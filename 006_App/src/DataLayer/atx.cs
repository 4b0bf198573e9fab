// DataLayer proxy atx

namespace DataLayer
{
    public static partial class atx
    {
        /// <summary>
        /// Each call returns a fresh CountryForm, never a shared instance.
        /// </summary>
        public static Ides.Dictionaries.CountryForm jhf() => new Ides.Dictionaries.CountryForm();
    }
}
