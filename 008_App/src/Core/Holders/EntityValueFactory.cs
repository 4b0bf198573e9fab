namespace Core.Holders
{
    public static partial class EntityValueFactory
    {
        /// <summary>The entity as an operand of a condition (of the given definition, or of its own when none is given).</summary>
        public static global::Filtering.EntityValue Create(global::VCLib.Entities.EntityData entity, global::Definitions.EntityDefinition definition) => new global::Filtering.EntityValue(entity, definition);
    }
}
