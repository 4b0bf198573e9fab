// DataLayer proxy ItemCollections
namespace DataLayer
{
    public static partial class ItemCollections
    {
        /// <summary>A new chosen schet of the expertise.</summary>
        public static VCLib.Entities.EntityData AddNew(LpuItems.ReestrSelectData items) => VCLib.Entities.EntityGraph.AddNew(items.Entity, LpuItems.ReestrSelectData.Reestrs.Name);
    }
}
