// DataLayer proxy ThemeAccent (z4)
namespace DataLayer
{
    public static partial class ThemeAccent
    {
        public static string ToText(object value) => gpj(value);
    }
}
