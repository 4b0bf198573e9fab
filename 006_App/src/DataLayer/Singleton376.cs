// DataLayer proxy Singleton376
using System.Windows.Forms;
using GEst.UI;
namespace DataLayer
{
    public static partial class Singleton376
    {
        /// <summary>The data name of the entity whose rows the condition filters.</summary>
        public static void kgq(ConditionExpressionEditor editor, string dataName) => editor.DefaultFilterValue = dataName;
    }
}
