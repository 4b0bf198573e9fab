// DataLayer proxy Singleton231
using System.Windows.Forms;
using GEst.UI;
namespace DataLayer
{
    public static partial class Singleton231
    {
        public static void a46e8deb3ada4e649cae8d9edeb2fc1c(TabControl control, int index) => control.SelectedIndex = index;
    }
}
