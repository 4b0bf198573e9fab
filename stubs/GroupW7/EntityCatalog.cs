// Stand-in for the vendor's catalogue of the model's entities (the VCLib.ENTITIES list): a chosen row of it
// and the lookup of an entity by its id, with the entity's name and caption.
namespace VCLib.Common
{
    /// <summary>A row of the entity list: the id of the entity it stands for.</summary>
    public partial interface EntityRecord
    {
        int? Id { get; }
    }

    public static partial class EntityManager
    {
        /// <summary>The model's entity of the id, or null.</summary>
        public static Definitions.EntityDefinition GetEntity(int id) => Definitions.EntityDefinition.GetById(id);
    }
}

namespace Definitions
{
    public partial class EntityDefinition
    {
        public string EntityName => Name;

        /// <summary>The model holds no captions: an entity is shown by its name.</summary>
        public string Caption => Name;
    }
}
