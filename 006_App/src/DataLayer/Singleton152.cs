// DataLayer proxy Singleton152
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class Singleton152
    {
        public static void kmv(ErrorProvider provider, Control control, int padding) => provider.SetIconPadding(control, padding);
    }
}
