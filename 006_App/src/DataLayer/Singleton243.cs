// DataLayer proxy Singleton243

namespace DataLayer
{
    public static partial class Singleton243
    {
        /// <summary>Moves the focus to the control.</summary>
        public static void hyb(System.Windows.Forms.Control control) => control.Focus();
    }
}
