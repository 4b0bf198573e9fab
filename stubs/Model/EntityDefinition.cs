// Stand-in for the vendor framework's entity model: an entity's name, id, base entity, table,
// key and attributes, and the model that holds every entity of the program.
using System.Collections.Generic;
using Attributes;
using ScalarAttributes;
using Tables;

namespace Definitions
{
    public class EntityDefinition
    {
        public int Id;
        public string Name;
        public EntityDefinition BaseEntity;
        public TableInfo Table;
        public ScalarAttribute KeyAttribute;
        public readonly AttributeCollection Attributes = new AttributeCollection();

        public EntityDefinition(string name, TableInfo table)
        {
            Name = name;
            Table = table;
        }

        /// <summary>Adds an attribute declared by this entity and makes the entity its owner.</summary>
        public T Add<T>(T attribute) where T : AttributeDefinition
        {
            attribute.Entity = this;
            Attributes.Add(attribute);
            return attribute;
        }

        public static EntityDefinition Get(string name) => EntityModel.Current.Find(name);

        public static EntityDefinition GetById(int id) => EntityModel.Current.Entities.Find(e => e.Id == id);

        public override string ToString() => Name;
    }

    public class EntityModel
    {
        public static EntityModel Current = new EntityModel();

        public readonly List<EntityDefinition> Entities = new List<EntityDefinition>();

        /// <summary>Registers an entity; an entity without an id gets the next one.</summary>
        public EntityDefinition Add(EntityDefinition entity)
        {
            if (entity.Id == 0)
                entity.Id = Entities.Count + 1;
            Entities.Add(entity);
            return entity;
        }

        public EntityDefinition Find(string name) => Entities.Find(e => e.Name == name);
    }
}
