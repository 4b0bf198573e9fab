// DataLayer proxy wa

namespace DataLayer
{
    public static partial class wa
    {
        /// <summary>Whether the entity is new (not saved yet).</summary>
        public static bool hdo(VCLib.Entities.EntityData entity) => entity.IsNew();

        /// <summary>Reads the stored entity's row again before its form opens (a new one stays as it is).</summary>
        public static void hdn(VCLib.Entities.EntityData entity)
        {
            if (!entity.IsNew())
                entity.Reload();
        }
    }
}
