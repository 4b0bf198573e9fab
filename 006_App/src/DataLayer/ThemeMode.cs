/*
 * Binds a WinForms control to a data path: BindPath forwards to kbw, which hands the control and
 * the path's Text to ControlUtils.SetBindableField.
 */
using System.Windows.Forms;

// DataLayer proxy ThemeMode
namespace DataLayer
{
    public static partial class ThemeMode
    {
    }
}

// DataLayer proxy ThemeMode
namespace DataLayer
{
    public static partial class ThemeMode
    {
        /// <summary>
        /// Only the path's Text reaches the binding, and a null path throws here.
        /// </summary>
        public static void kbw(System.Windows.Forms.Control control, GEst.Expression.Path path) => GEst.UI.ControlUtils.SetBindableField(control, path.Text);
    }
}

// DataLayer proxy ThemeMode
namespace DataLayer
{
    public static partial class ThemeMode
    {
    }
}

// DataLayer proxy ThemeMode
namespace DataLayer
{
    public static partial class ThemeMode
    {
        public static void BindPath(System.Windows.Forms.Control control, GEst.Expression.Path path) => kbw(control, path);
    }
}
