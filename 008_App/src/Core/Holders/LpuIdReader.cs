/*
 * Returns the entity's Key as a plain object, whatever the entity type.
 */
namespace Core.Holders
{
    public static partial class LpuIdReader
    {
        public static object GetId(global::VCLib.Entities.EntityData entity) => entity.Key;
    }
}
