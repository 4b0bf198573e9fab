// DataLayer proxy bhw
using GEst.UI;

namespace DataLayer
{
    public static partial class bhw
    {
        /// <summary>Binds the list to the entity: it shows the rows of its collection attribute in that entity.</summary>
        public static void koy(DbcListView2 list, VCLib.Entities.EntityData entity)
        {
            list.BoundValue = entity == null || list.DataAttribute == null ? null : entity.Record.GetValue(list.DataAttribute.Name);
            list.RefreshItems();
        }
    }
}
