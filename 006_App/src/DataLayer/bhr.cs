// DataLayer proxy bhr
using GEst.UI;

namespace DataLayer
{
    public static partial class bhr
    {
        /// <summary>The attribute (Tag) that the combo shows of the entity it is bound to.</summary>
        public static Attributes.AttributeSet koj(DbcComboBoxTbl combo, VCLib.Client.AttributeContext context) => bhz.Attributes(combo);
    }
}
