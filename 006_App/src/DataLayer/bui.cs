// Proxy members called by the insurance client (App forms and controls).
namespace DataLayer
{
    public static partial class bui
    {
        /// <summary>DrawItemEventArgs.Font.</summary>
        public static System.Drawing.Font fa5992c1e4c54d23a61b7b97dbf5208b(System.Windows.Forms.DrawItemEventArgs e)
        {
            return e.Font;
        }
    }
}
