// DataLayer proxy aix

namespace DataLayer
{
    public static partial class aix
    {
        /// <summary>The model's entity of an entity type row (VCLib.ENTITY_TYPE, its Name).</summary>
        public static Definitions.EntityDefinition ihx(Metadata.EntityType type)
        {
            if (type == null)
                throw new System.InvalidOperationException("The movement type names no entity");
            return Definitions.EntityDefinition.Get(System.Convert.ToString(type.Record.GetValue("Name").Value));
        }
    }
}
