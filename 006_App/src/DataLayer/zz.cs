// DataLayer proxy zz
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class zz
    {
        public static Keys hnr(KeyEventArgs e) => e.KeyCode;
    }
}
