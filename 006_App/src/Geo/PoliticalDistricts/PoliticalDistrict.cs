// The attribute keys under which the political district form binds its controls.
namespace Geo.PoliticalDistricts
{
    public partial class PoliticalDistrict
    {
        public static Columns.ColumnKey CityField => CityKey;
        public static Columns.ColumnKey CodeField => CodeKey;
        public static Columns.ColumnKey NameField => NameKey;
    }
}
