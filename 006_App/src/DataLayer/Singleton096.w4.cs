// DataLayer proxy Singleton096 (w4)

namespace DataLayer
{
    public static partial class Singleton096
    {
        /// <summary>Draws the control again.</summary>
        public static void gak(System.Windows.Forms.Control control) => control.Refresh();
    }
}
