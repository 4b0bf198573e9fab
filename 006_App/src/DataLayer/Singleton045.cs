// Proxy members called by the insurance client (App forms and controls).
namespace DataLayer
{
    public static partial class Singleton045
    {
        /// <summary>handler(sender, e).</summary>
        public static void fwl(System.EventHandler handler, object sender, System.EventArgs e)
        {
            handler(sender, e);
        }
    }
}
