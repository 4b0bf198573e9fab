// DataLayer proxy DateParsing (k3)

namespace DataLayer
{
    public static partial class DateParsing
    {
        public static System.DateTime Parse(string text, string format) => System.DateTime.ParseExact(text, format, System.Globalization.CultureInfo.InvariantCulture);
    }
}
