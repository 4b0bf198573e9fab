// k1: proxy members called by the insurance client (App forms and controls).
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
