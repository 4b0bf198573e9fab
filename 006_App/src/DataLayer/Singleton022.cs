// Proxy members called by the insurance client (App forms and controls).
namespace DataLayer
{
    public static partial class Singleton022
    {
        /// <summary>Graphics.FillRectangle.</summary>
        public static void frk(System.Drawing.Graphics g, System.Drawing.Brush brush, int x, int y, int width, int height)
        {
            g.FillRectangle(brush, x, y, width, height);
        }
    }
}
