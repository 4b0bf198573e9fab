// DataLayer proxy vv

namespace DataLayer
{
    public static partial class vv
    {
        /// <summary>The copy of the entity to edit (the entity itself: entities are edited in place).</summary>
        public static VCLib.Entities.EntityData hcx(VCLib.Entities.EntityData entity) => entity.Clone();
    }
}
