// DataLayer proxy Singleton105
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class Singleton105
    {
        /// <summary>
        /// Sets the control's width and height together from the one Size.
        /// </summary>
        public static void fxi(Control control, System.Drawing.Size size) => control.Size = size;
    }
}
