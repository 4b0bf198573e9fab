// Column keys of City that its static constructor fills (the class uses them; no file declared them).
namespace RenvifenCity
{
    public partial class City
    {
        /// <summary>
        /// Each key is static readonly and shared by all City instances and partial files; only a
        /// field initializer or the static constructor can assign it.
        /// </summary>
        public static readonly Columns.ColumnKey CityIdKey;
        public static readonly Columns.ColumnKey NameKey;
        public static readonly Columns.ColumnKey CodeKey;
        public static readonly Columns.ColumnKey OkatoKey;
        public static readonly Columns.ColumnKey CityTypeKey;
        public static readonly Columns.ColumnKey ZipCodeKey;
        public static readonly Columns.ColumnKey StatusKey;
        public static readonly Columns.ColumnKey AddrObjectIdKey;
        public static readonly Columns.ColumnKey ActualStatusKey;
        public static readonly Columns.ColumnKey CountryKey;
        public static readonly Columns.ColumnKey RegionKey;
        /// <summary>
        /// RajonKey is kept as named; it is a key distinct from RegionKey and CountryKey, and all
        /// three share one type, so mixing them up still compiles.
        /// </summary>
        public static readonly Columns.ColumnKey RajonKey;
        public static readonly Columns.ColumnKey StreetsKey;
        public static readonly Columns.ColumnKey PoliticalDistrictsKey;
    }
}
