// Column keys of PoliticalDistrict that its static constructor fills (the class uses them; no file declared them).
namespace Geo.PoliticalDistricts
{
    public partial class PoliticalDistrict
    {
        public static readonly Columns.ColumnKey PoliticalDistrictIdKey;
        public static readonly Columns.ColumnKey NameKey;
        public static readonly Columns.ColumnKey CodeKey;
        public static readonly Columns.ColumnKey AddrObjectIdKey;
        public static readonly Columns.ColumnKey CityKey;
    }
}
