// DataLayer proxy axo
using System.Windows.Forms;
using GEst.UI;
namespace DataLayer
{
    public static partial class axo
    {
        public static GroupBox jpc() => new GroupBox();
    }
}
