using System.Windows.Forms;

// DataLayer proxy ThemeMode
namespace DataLayer
{
    public static partial class ThemeMode
    {
        public static void BindPath(Control control, __n311cf7ddb24ca552cab15fc6.AttributeKey path) => GEst.UI.ControlUtils.SetBindableField(control, path.Text);
    }
}

// DataLayer proxy ThemeMode
namespace DataLayer
{
    public static partial class ThemeMode
    {
        public static void kbw(System.Windows.Forms.Control control, GEst.Expression.Path path) => GEst.UI.ControlUtils.SetBindableField(control, path.Text);
    }
}

// DataLayer proxy ThemeMode
namespace DataLayer
{
    public static partial class ThemeMode
    {
        public static void BindTextBox(GEst.UI.DbcTextBox box, __n311cf7ddb24ca552cab15fc6.AttributeKey path) => GEst.UI.ControlUtils.SetBindableField(box, path.Text);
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
