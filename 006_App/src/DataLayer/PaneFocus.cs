using System.Windows.Forms;

// DataLayer proxy PaneFocus
namespace DataLayer
{
    public static partial class PaneFocus
    {
        public static void BindPath(Control control, __n311cf7ddb24ca552cab15fc6.AttributeKey path) => GEst.UI.ControlUtils.SetBindableField(control, path.Text);
    }
}

// DataLayer proxy PaneFocus
namespace DataLayer
{
    public static partial class PaneFocus
    {
        public static void kbq(System.Windows.Forms.Control control, GEst.Expression.Path path) => GEst.UI.ControlUtils.SetBindableField(control, path.Text);
    }
}
