/*
 * Reports whether an entity is new by asking the entity's own IsNew.
 */
namespace Core.Holders
{
    public static partial class State
    {
        public static bool IsNew(global::VCLib.Entities.EntityData entity) => entity.IsNew();
    }
}
