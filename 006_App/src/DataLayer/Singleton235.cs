// DataLayer proxy Singleton235
using System.Windows.Forms;
using GEst.UI;
namespace DataLayer
{
    public static partial class Singleton235
    {
        public static void kgc(TabPage page, int index) => page.TabIndex = index;
    }
}
