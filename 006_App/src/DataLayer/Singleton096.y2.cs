// DataLayer proxy Singleton096 (y2)
namespace DataLayer
{
    public static partial class Singleton096
    {
        /// <summary>Draws the control again.</summary>
        public static void gai(System.Windows.Forms.Control control) => control.Refresh();
    }
}
