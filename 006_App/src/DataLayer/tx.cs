// DataLayer proxy tx

namespace DataLayer
{
    public static partial class tx
    {
        /// <summary>Reads the stored entity's row again (a new one stays as it is).</summary>
        public static void gyj(VCLib.Entities.EntityData entity, bool keepChanges)
        {
            if (!entity.IsNew() && !keepChanges)
                entity.Reload();
        }
    }
}
