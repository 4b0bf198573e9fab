using System;
using System.Collections.Generic;
using System.Linq;
using Definitions;

// Stand-in for the vendor's metadata tables of the model's entities: VCLib.ENTITY_TYPE (the entity types
// that records point at), VCLib.ENTITIES (the entity list a user chooses from) and VCLib.REGISTERED_ENTITY
// (the registered entities that a trace names). Each holds one row per entity of the loaded model, keyed by
// the entity's name (a registered entity by its id), with its name and id; the store makes the rows from
// the model and doesn't save them.
namespace VCLib.Entities
{
    public static class EntityCatalogue
    {
        private static readonly string[] Names = { "VCLib.ENTITY_TYPE", "VCLib.ENTITIES", Registered };

        /// <summary>The registered entities, keyed by the entity's id.</summary>
        private const string Registered = "VCLib.REGISTERED_ENTITY";

        public static bool Holds(string dataName) => Names.Contains(dataName);

        /// <summary>Adds the catalogue entities to the model (once): the entity's Name and ID, the key Name (ID for a registered entity).</summary>
        public static void Register(EntityModel model)
        {
            foreach (string name in Names.Where(n => model.Find(n) == null))
            {
                Tables.TableInfo table = new Tables.TableInfo("VCLib", name.Substring("VCLib.".Length));
                EntityDefinition entity = model.Add(new EntityDefinition(name, table));
                ScalarAttributes.ScalarAttribute nameAttribute = entity.Add(new ScalarAttributes.ScalarAttribute("Name", "Name", table, "varchar") { ValueType = typeof(Quantities.TextValue) });
                ScalarAttributes.ScalarAttribute id = entity.Add(new ScalarAttributes.ScalarAttribute("ID", "ID", table, "int") { ValueType = typeof(Identifiers.IntValue) });
                entity.KeyAttribute = name == Registered ? id : nameAttribute;
                entity.ClrType = name == Registered ? typeof(Registry.RegisteredEntity) : typeof(Metadata.EntityType);
            }
        }

        /// <summary>The rows of a catalogue entity, one per entity of the model; null for any other data name.</summary>
        public static Dictionary<object, Dictionary<string, object>> Rows(string dataName)
        {
            if (!Holds(dataName))
                return null;
            var rows = new Dictionary<object, Dictionary<string, object>>();
            foreach (EntityDefinition entity in EntityModel.Current.Entities)
                rows[dataName == Registered ? (object)(long)entity.Id : entity.Name] = new Dictionary<string, object> { { "Name", entity.Name }, { "ID", (long)entity.Id } };
            return rows;
        }
    }

    public static partial class EntityFactory
    {
        /// <summary>The entity of the data name under the id: the stored one, or a new one that is saved under that key.</summary>
        public static EntityData Create(string dataName, int id)
        {
            EntityData entity = Create(dataName, (object)id) ?? EntityData.Create(dataName, true);
            entity.Record.Key = id;
            return entity;
        }
    }
}

namespace Metadata
{
    /// <summary>A row of the catalogue: the entity's id, and the entity's name as its text.</summary>
    public partial class EntityType : VCLib.Common.EntityRecord
    {
        public int? Id => Record.Get("ID") == null ? (int?)null : Convert.ToInt32(Record.Get("ID"));

        public override string ToString() => Convert.ToString(Key);
    }
}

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
