// Proxy members called by the insurance client (App forms and controls).
namespace DataLayer
{
    public static partial class ace
    {
        /// <summary>A Rectangle as a RectangleF.</summary>
        public static System.Drawing.RectangleF d767652bc0074b2c9af707f4efda7e05(System.Drawing.Rectangle r)
        {
            return r;
        }
    }
}
