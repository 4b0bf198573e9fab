// DataLayer proxy Singleton402
using System.Windows.Forms;
using GEst.UI;
namespace DataLayer
{
    public static partial class Singleton402
    {
        public static void khe(ConditionExpressionEditor editor, bool value) => editor.ReadOnly = value;
    }
}
