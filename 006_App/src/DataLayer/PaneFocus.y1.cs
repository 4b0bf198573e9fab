// DataLayer proxy PaneFocus (y1)

namespace DataLayer
{
    public static partial class PaneFocus
    {
        public static void kbq(System.Windows.Forms.Control control, GEst.Expression.Path path) => GEst.UI.ControlUtils.SetBindableField(control, path.Text);
    }
}
