// DataLayer proxy bhy
using GEst.UI;

namespace DataLayer
{
    public static partial class bhy
    {
        /// <summary>Binds the combo to the entity: it shows the entity's value of its attribute (Tag).</summary>
        public static void kpc(DbcComboBoxTbl combo, VCLib.Entities.EntityData entity)
        {
            bhz.Bind(combo, entity);
            combo.BoundValue = bhz.Value(combo);
        }
    }
}
