// DataLayer proxy Singleton233
using System.Windows.Forms;
using GEst.UI;
namespace DataLayer
{
    public static partial class Singleton233
    {
        public static void kge(TabPage page, bool value) => page.UseVisualStyleBackColor = value;
    }
}
