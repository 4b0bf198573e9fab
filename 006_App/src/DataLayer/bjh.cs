// DataLayer proxy bjh
using GEst.UI;

namespace DataLayer
{
    public static partial class bjh
    {
        public static void f526a94c9dc44f65bd555a414e559c39(DbcBitCheckedListBox box, string field) => ControlUtils.SetBindableField(box, field);
    }
}
