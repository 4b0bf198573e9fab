// DataLayer proxy PanelDock
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class PanelDock
    {
        public static void SelectNextControl(Control container, object sender, KeyEventArgs e) => container.SelectNextControl(sender as Control, !e.Shift, true, true, true);
    }
}
