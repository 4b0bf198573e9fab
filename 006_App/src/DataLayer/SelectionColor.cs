// DataLayer proxy SelectionColor
using GEst.UI;

namespace DataLayer
{
    public static partial class SelectionColor
    {
        /// <summary>Shows the combo's value again: its attribute (Tag) in the entity it is bound to.</summary>
        public static void kna(DbcComboBoxTbl combo) => combo.BoundValue = bhz.Value(combo);
    }
}
