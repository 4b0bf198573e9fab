// DataLayer proxy ayl
using System.Windows.Forms;
using GEst.UI;
namespace DataLayer
{
    public static partial class ayl
    {
        public static DbcCheckBox jqq() => new DbcCheckBox();
    }
}
