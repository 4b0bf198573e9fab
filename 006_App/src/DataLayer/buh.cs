// Proxy members called by the insurance client (App forms and controls).
namespace DataLayer
{
    public static partial class buh
    {
        /// <summary>DrawItemEventArgs.Graphics.</summary>
        public static System.Drawing.Graphics lol(System.Windows.Forms.DrawItemEventArgs e)
        {
            return e.Graphics;
        }
    }
}
