/*
 * Asks the entity to Reload itself in place and returns nothing.
 */
namespace Core.Holders
{
    public static partial class ObjectRefresher
    {
        public static void Refresh(global::VCLib.Entities.EntityData entity) => entity.Reload();
    }
}
