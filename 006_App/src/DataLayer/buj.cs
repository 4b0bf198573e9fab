// Proxy members called by the insurance client (App forms and controls).
namespace DataLayer
{
    public static partial class buj
    {
        /// <summary>DrawItemEventArgs.Bounds.</summary>
        public static System.Drawing.Rectangle loo(System.Windows.Forms.DrawItemEventArgs e)
        {
            return e.Bounds;
        }
    }
}
