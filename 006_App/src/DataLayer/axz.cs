// DataLayer proxy axz
using System.Windows.Forms;
using GEst.UI;
namespace DataLayer
{
    public static partial class axz
    {
        /// <summary>Binds the check box to the attribute.</summary>
        public static void f526a94c9dc44f65bd555a414e559c39(DbcCheckBox box, string field) => ControlUtils.SetBindableField(box, field);
    }
}
