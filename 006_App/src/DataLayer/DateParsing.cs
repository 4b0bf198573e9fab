// DataLayer proxy DateParsing
namespace DataLayer
{
    public static partial class DateParsing
    {
        public static System.DateTime Parse(string text, string format) => System.DateTime.ParseExact(text, format, System.Globalization.CultureInfo.InvariantCulture);
    }
}

// DataLayer proxy DateParsing
namespace DataLayer
{
    public static partial class DateParsing
    {
        /// <summary>A date written dd.MM.yyyy.</summary>
        public static System.DateTime Parse(string text) => System.DateTime.ParseExact(text, "dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture);
    }
}
