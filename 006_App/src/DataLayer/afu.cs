// DataLayer proxy afu
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class afu
    {
        public static Label ibe() => new Label();
    }
}
