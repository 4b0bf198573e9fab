// DataLayer proxy atu

namespace DataLayer
{
    public static partial class atu
    {
        /// <summary>
        /// Each call returns a fresh CityForm, never a shared instance.
        /// </summary>
        public static CityForms.CityForm jgz() => new CityForms.CityForm();
    }
}
