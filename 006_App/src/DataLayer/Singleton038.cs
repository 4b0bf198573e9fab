// Proxy members called by the insurance client (App forms and controls).
namespace DataLayer
{
    public static partial class Singleton038
    {
        /// <summary>Graphics.DrawString into a rectangle.</summary>
        public static void dba935a218664cbebd83580beb6e0ec8(System.Drawing.Graphics g, string text, System.Drawing.Font font, System.Drawing.Brush brush, System.Drawing.RectangleF layout, System.Drawing.StringFormat format)
        {
            g.DrawString(text, font, brush, layout, format);
        }
    }
}
