// DataLayer proxy DateParsing (z3)
namespace DataLayer
{
    public static partial class DateParsing
    {
        /// <summary>A date written dd.MM.yyyy.</summary>
        public static System.DateTime Parse(string text) => System.DateTime.ParseExact(text, "dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture);
    }
}
