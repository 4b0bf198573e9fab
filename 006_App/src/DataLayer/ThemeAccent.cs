// Proxy members called by the insurance client (App forms and controls).
namespace DataLayer
{
    public static partial class ThemeAccent
    {
        /// <summary>A value as text (Convert.ToString).</summary>
        public static string gpj(object value)
        {
            return System.Convert.ToString(value);
        }
    }
}

// DataLayer proxy ThemeAccent
namespace DataLayer
{
    public static partial class ThemeAccent
    {
        /// <summary>The value as text (a cell: its value).</summary>
        public static string AsString(object value) => System.Convert.ToString(value is VCLib.Entities.DataValue cell ? cell.Value : value);
    }
}

// DataLayer proxy ThemeAccent
namespace DataLayer
{
    public static partial class ThemeAccent
    {
        public static string ToText(object value) => gpj(value);
    }
}
