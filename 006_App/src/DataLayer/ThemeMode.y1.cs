// DataLayer proxy ThemeMode (y1)

namespace DataLayer
{
    public static partial class ThemeMode
    {
        public static void kbw(System.Windows.Forms.Control control, GEst.Expression.Path path) => GEst.UI.ControlUtils.SetBindableField(control, path.Text);
    }
}
