using System.Windows.Forms;

// DataLayer proxy MenuIconSize
namespace DataLayer
{
    public static partial class MenuIconSize
    {
        public static void BindPath(Control control, __n311cf7ddb24ca552cab15fc6.AttributeKey path) => GEst.UI.ControlUtils.SetBindableField(control, path.Text);
    }
}

// DataLayer proxy MenuIconSize
namespace DataLayer
{
    public static partial class MenuIconSize
    {
        public static void BindComboBox(GEst.UI.DbcComboBoxTbl box, __n311cf7ddb24ca552cab15fc6.AttributeKey path) => GEst.UI.ControlUtils.SetBindableField(box, path.Text);
    }
}
