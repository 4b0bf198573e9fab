// DataLayer proxy avr

namespace DataLayer
{
    public static partial class avr
    {
        public static void f526a94c9dc44f65bd555a414e559c39(GEst.UI.DbcComboBoxTbl box, string field) => GEst.UI.ControlUtils.SetBindableField(box, field);
    }
}
