/*
 * Returns the entity's Key as a plain object; a null entity throws.
 */
namespace Core.Holders
{
    public static partial class EntityIdReader
    {
        public static object GetId(global::VCLib.Entities.EntityData entity) => entity.Key;
    }
}
