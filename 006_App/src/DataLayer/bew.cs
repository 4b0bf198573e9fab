// DataLayer proxy bew
using System.Windows.Forms;
using GEst.UI;
namespace DataLayer
{
    public static partial class bew
    {
        /// <summary>
        /// Assigns the field name to the condition editor's BindableField property.
        /// </summary>
        public static void khb(ConditionExpressionEditor editor, string field) => editor.BindableField = field;
    }
}
