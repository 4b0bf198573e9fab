// DataLayer proxy Singleton153
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class Singleton153
    {
        /// <summary>
        /// Shows the error text beside the control; an empty string clears the provider's icon.
        /// </summary>
        public static void gkv(ErrorProvider provider, Control control, string error) => provider.SetError(control, error);
    }
}
