// DataLayer proxy bhx
using GEst.UI;

namespace DataLayer
{
    public static partial class bhx
    {
        /// <summary>Binds the box to the entity: it shows the entity's value of its attribute (Tag).</summary>
        public static void kpa(DbcTextBox box, VCLib.Entities.EntityData entity)
        {
            bhz.Bind(box, entity);
            box.BoundValue = bhz.Value(box);
        }
    }
}
