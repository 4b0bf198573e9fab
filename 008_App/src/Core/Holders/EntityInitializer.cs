namespace Core.Holders
{
    public static partial class EntityInitializer
    {
        /// <summary>
        /// The base defaults of a new entity: each scalar attribute that the model gives a default value
        /// and the entity leaves empty gets it.
        /// </summary>
        public static void InitializeEntity(global::VCLib.Entities.EntityData entity)
        {
            foreach (global::Attributes.AttributeDefinition attribute in entity.Definition.Attributes)
                if (attribute is global::ScalarAttributes.ScalarAttribute scalar && scalar.DefaultValue != null && entity.Record.GetValue(scalar.Name).IsNull)
                    entity.Record.GetValue(scalar.Name).Value = scalar.DefaultValue;
        }
    }
}

namespace Core.Holders
{
    public static partial class EntityInitializer
    {
        /// <summary>The base class's defaults (base.InitializeDefaults).</summary>
        public static void Initialize(global::VCLib.Entities.EntityData entity) => BaseCalls.Invoke(entity, "InitializeDefaults", System.Type.EmptyTypes);
    }
}
