// DataLayer proxy ComboSelection
using System.Linq;

namespace DataLayer
{
    public static partial class ComboSelection
    {
        public static object GetSelectedItem(GEst.UI.DbcComboBoxTbl box) => box.SelectedItem;
    }
}
