// DataLayer proxy avp
using GEst.UI;

namespace DataLayer
{
    public static partial class avp
    {
        /// <summary>Binds the text box to the attribute.</summary>
        public static void f526a94c9dc44f65bd555a414e559c39(DbcTextBox box, string field) => ControlUtils.SetBindableField(box, field);
    }
}
