// DataLayer proxy Singleton051
using System.Windows.Forms;
using GEst.UI;
namespace DataLayer
{
    public static partial class Singleton051
    {
        public static void gcz(ButtonBase button, bool value) => button.UseVisualStyleBackColor = value;
    }
}
