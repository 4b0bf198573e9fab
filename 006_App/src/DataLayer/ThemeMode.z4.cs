// DataLayer proxy ThemeMode (z4)
namespace DataLayer
{
    public static partial class ThemeMode
    {
        public static void BindPath(System.Windows.Forms.Control control, GEst.Expression.Path path) => kbw(control, path);
    }
}
