// DataLayer proxy ThemeMode (y3)

namespace DataLayer
{
    public static partial class ThemeMode
    {
        public static void BindTextBox(GEst.UI.DbcTextBox box, __n311cf7ddb24ca552cab15fc6.AttributeKey path) => GEst.UI.ControlUtils.SetBindableField(box, path.Text);
    }
}
