// DataLayer proxy aix (y5)

namespace DataLayer
{
    public static partial class aix
    {
        /// <summary>The model's entity of an entity type row (its Name); the catalogue of entity types (VCLib.ENTITY_TYPE) is not in the model, so a movement type names none.</summary>
        public static Definitions.EntityDefinition ihx(Metadata.EntityType type)
        {
            if (type == null || type.Definition.GetAttribute("Name") == null)
                throw new System.InvalidOperationException("The movement type names no entity: the entity types (VCLib.ENTITY_TYPE) are not in the model");
            return Definitions.EntityDefinition.Get(System.Convert.ToString(type.Record.GetValue("Name").Value));
        }
    }
}
