// DataLayer proxy amt

namespace DataLayer
{
    public static partial class amt
    {
        /// <summary>The entity's key.</summary>
        public static object iqx(VCLib.Entities.EntityData entity) => entity.Key;
    }
}
