/*
 * Declares District's column keys as static readonly fields; reading any of them from outside
 * first runs the static constructor, so callers see the filled keys, and nothing else can reassign
 * them.
 */
namespace Geo.Districts
{
    // The column keys that the class resolves in its static constructor.
    public partial class District
    {
        public static readonly Columns.ColumnKey ActualStatusKey;
        public static readonly Columns.ColumnKey AddrObjectIdKey;
        public static readonly Columns.ColumnKey CityKey;
        public static readonly Columns.ColumnKey CodeKey;
        public static readonly Columns.ColumnKey DistrictIdKey;
        public static readonly Columns.ColumnKey DistrictTypeKey;
        public static readonly Columns.ColumnKey NameKey;
        public static readonly Columns.ColumnKey OkatoKey;
    }
}
