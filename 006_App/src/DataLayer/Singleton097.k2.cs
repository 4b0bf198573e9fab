// DataLayer proxy Singleton097 (k2)
using System.Windows.Forms;
using GEst.UI;
namespace DataLayer
{
    public static partial class Singleton097
    {
        public static void fza(Control control, bool performLayout) => control.ResumeLayout(performLayout);
    }
}
