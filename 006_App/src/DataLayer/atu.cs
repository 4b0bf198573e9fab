// DataLayer proxy atu (c7)

namespace DataLayer
{
    public static partial class atu
    {
        public static CityForms.CityForm jgz() => new CityForms.CityForm();
    }
}
