// DataLayer proxy beq
using System.Windows.Forms;
using GEst.UI;
namespace DataLayer
{
    public static partial class beq
    {
        /// <summary>Binds the condition editor to the attribute.</summary>
        public static void f526a94c9dc44f65bd555a414e559c39(ConditionExpressionEditor editor, string field) => ControlUtils.SetBindableField(editor, field);
    }
}
