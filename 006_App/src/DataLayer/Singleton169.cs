// DataLayer proxy Singleton169
using System.Windows.Forms;
using GEst.UI;
namespace DataLayer
{
    public static partial class Singleton169
    {
        /// <summary>
        /// When false, the Tab key moves focus past the control instead of onto it.
        /// </summary>
        public static void jrc(Control control, bool value) => control.TabStop = value;
    }
}
