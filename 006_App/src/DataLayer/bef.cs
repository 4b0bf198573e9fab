// DataLayer proxy bef
using System.Windows.Forms;
using GEst.UI;
namespace DataLayer
{
    public static partial class bef
    {
        public static TabControl kft() => new TabControl();
    }
}
