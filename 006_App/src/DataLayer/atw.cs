// DataLayer proxy atw

namespace DataLayer
{
    public static partial class atw
    {
        /// <summary>
        /// Each call returns a fresh RegionForm, never a shared instance.
        /// </summary>
        public static Ides.Dictionaries.RegionForm jhd() => new Ides.Dictionaries.RegionForm();
    }
}
