namespace Fias.Internal.Support
{
    internal static partial class DateConverter
    {
        /// <summary>The date the text holds (GAR: yyyy-MM-dd).</summary>
        internal static System.DateTime ToDate(string text) => System.DateTime.Parse(text, System.Globalization.CultureInfo.InvariantCulture);

        /// <summary>The date the text holds (GAR: yyyy-MM-dd).</summary>
        internal static System.DateTime Get(string text) => System.DateTime.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
    }
}
