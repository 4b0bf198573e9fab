/*
 * Returns the same PersistentObject reference it receives, unchanged.
 */
namespace Core.Holders
{
    public static partial class PersistentObjectAccessor
    {
        public static global::Persistence.PersistentObject Get(global::Persistence.PersistentObject entity) => entity;
    }
}
