// DataLayer proxy PaneFocus (w2)
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class PaneFocus
    {
        public static void BindPath(Control control, __n311cf7ddb24ca552cab15fc6.AttributeKey path) => GEst.UI.ControlUtils.SetBindableField(control, path.Text);
    }
}
