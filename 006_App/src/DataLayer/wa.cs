// DataLayer proxy wa

namespace DataLayer
{
    public static partial class wa
    {

        /// <summary>Reads the stored entity's row again before its form opens (a new one stays as it is).</summary>
        public static void hdn(VCLib.Entities.EntityData entity)
        {
            if (!entity.IsNew())
                entity.Reload();
        }
    }
}
