// DataLayer proxy ComboBoxBinder
using System.Linq;

namespace DataLayer
{
    public static partial class ComboBoxBinder
    {
        public static void Bind(GEst.UI.DbcComboBoxTbl box, __n311cf7ddb24ca552cab15fc6.AttributeKey attribute) => GEst.UI.ControlUtils.SetBindableField(box, attribute.Text);
    }
}
