// DataLayer proxy aty (c7)

namespace DataLayer
{
    public static partial class aty
    {
        public static Ides.Dictionaries.DistrictForm jhh() => new Ides.Dictionaries.DistrictForm();
    }
}
