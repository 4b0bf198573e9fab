// DataLayer proxy atw (c7)

namespace DataLayer
{
    public static partial class atw
    {
        public static Ides.Dictionaries.RegionForm jhd() => new Ides.Dictionaries.RegionForm();
    }
}
