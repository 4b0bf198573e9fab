namespace Core.Holders
{
    public static partial class EntityStates
    {
        /// <summary>Whether the entity is new or has values not yet saved.</summary>
        public static bool IsChanged(global::VCLib.Entities.EntityData entity) => entity.IsNew() || entity.Record.HasChanges;
    }
}

namespace Core.Holders
{
    public static partial class EntityStates
    {
        /// <summary>Whether the entity is new or has values not yet saved.</summary>
        public static bool IsModified(global::VCLib.Entities.EntityData entity) => entity.IsNew() || entity.Record.HasChanges;
    }
}
