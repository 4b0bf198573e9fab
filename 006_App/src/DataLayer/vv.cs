// DataLayer proxy vv

namespace DataLayer
{
    public static partial class vv
    {
        /// <summary>The copy of the entity to edit (the entity itself: the stand-in edits in place).</summary>
        public static VCLib.Entities.EntityData hcx(VCLib.Entities.EntityData entity) => entity.Clone();
    }
}
