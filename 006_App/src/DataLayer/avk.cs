// Proxy members called by the insurance client (App forms and controls).
namespace DataLayer
{
    public static partial class avk
    {
        /// <summary>StringFormat.GenericDefault.</summary>
        public static System.Drawing.StringFormat jkk()
        {
            return System.Drawing.StringFormat.GenericDefault;
        }
    }
}
