// Proxy members called by the insurance client (App forms and controls).
namespace DataLayer
{
    public static partial class Singleton040
    {
        /// <summary>Graphics.DrawString at a point.</summary>
        public static void dba935a218664cbebd83580beb6e0ec8(System.Drawing.Graphics g, string text, System.Drawing.Font font, System.Drawing.Brush brush, float x, float y, System.Drawing.StringFormat format)
        {
            g.DrawString(text, font, brush, x, y, format);
        }
    }
}
