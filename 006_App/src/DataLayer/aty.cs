// DataLayer proxy aty

namespace DataLayer
{
    public static partial class aty
    {
        /// <summary>
        /// Each call returns a fresh DistrictForm, never a shared instance.
        /// </summary>
        public static Ides.Dictionaries.DistrictForm jhh() => new Ides.Dictionaries.DistrictForm();
    }
}
