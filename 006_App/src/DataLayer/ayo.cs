// DataLayer proxy ayo
using System.Windows.Forms;
using GEst.UI;
namespace DataLayer
{
    public static partial class ayo
    {
        /// <summary>
        /// Assigns the given DateBoxValue to the date box's Value property.
        /// </summary>
        public static void jra(VCLibDateBox box, DateBoxValue value) => box.Value = value;
    }
}
