// DataLayer proxy MenuIconSize (y3)

namespace DataLayer
{
    public static partial class MenuIconSize
    {
        public static void BindComboBox(GEst.UI.DbcComboBoxTbl box, __n311cf7ddb24ca552cab15fc6.AttributeKey path) => GEst.UI.ControlUtils.SetBindableField(box, path.Text);
    }
}
