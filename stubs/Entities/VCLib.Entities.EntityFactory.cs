using Definitions;
using Sessions;

// Stand-in for the vendor framework's entity factory (VCLib.Entities.EntityFactory): new entities
// and entities loaded by key, in the current or a given partition, and the attributes an entity
// requires for a request.
namespace VCLib.Entities
{
    public static partial class EntityFactory
    {
        /// <summary>A new entity of the data name; with initialize its defaults are set.</summary>
        public static EntityData Create(string dataName, bool initialize)
        {
            return Create(Partition.Default, dataName, initialize);
        }

        public static EntityData Create(Partition partition, string dataName, bool initialize)
        {
            EntityData entity = EntityData.Create(dataName, initialize);
            entity.Partition = partition;
            return entity;
        }

        /// <summary>The stored entity of the data name with the key, or null.</summary>
        public static EntityData Create(string dataName, object key)
        {
            return Create(Partition.Default, dataName, key);
        }

        public static EntityData Create(Partition partition, string dataName, object key)
        {
            EntityDefinition definition = EntityDefinition.Get(dataName);
            if (definition == null || key == null || new Collections2.QueryResult(definition, partition).WhereKey(key).ReadRecord() == null)
                return null;
            return EntityData.Load(definition, partition, key);
        }

        /// <summary>The attributes that the entity's base requires for the request.</summary>
        public static Attributes.AttributeSet RequiredAttributes(EntityData entity, Requests.AttributeRequest request)
        {
            return new Attributes.AttributeSet();
        }

        /// <summary>Adds a path of attributes (names joined by dots) to the set.</summary>
        public static void AddCondition(Attributes.AttributeSet attributes, string path)
        {
            attributes.Add(path);
        }
    }
}

// Stand-in for the vendor framework's entity factory (members that the 009_IDES directions step
// calls): a new entity of a data name, its defaults set.
namespace VCLib.Entities
{
    public static partial class EntityFactory
    {
        /// <summary>A new entity of the data name (as the view declared for it, where there is one), its defaults set.</summary>
        public static EntityData Create(string dataName)
        {
            return EntityData.CreateNew(dataName, true);
        }
    }
}
