using System;
using System.Collections.Generic;
using System.Linq;
using Attributes;
using ScalarAttributes;
using Tables;

// Stand-in for the vendor framework's entity model: an entity's name, id, base entity, table,
// key and attributes, and the model that holds every entity of the program.
namespace Definitions
{
    public partial class EntityDefinition
    {
        public int Id;
        public string Name;
        public EntityDefinition BaseEntity;
        public TableInfo Table;
        public ScalarAttribute KeyAttribute;
        public readonly AttributeCollection Attributes = new AttributeCollection();
        /// <summary>The class that the program registered for the entity's rows.</summary>
        public Type ClrType;
        /// <summary>The attribute that names a row (its caption): the model's, else its base entity's, else Name.</summary>
        public string CaptionAttribute;

        public string CaptionName => CaptionAttribute ?? BaseEntity?.CaptionName ?? "Name";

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

        /// <summary>An attribute of this entity or of its base entities, or null.</summary>
        public AttributeDefinition GetAttribute(string name) => Attributes[name] ?? BaseEntity?.GetAttribute(name);

        /// <summary>The attributes of this entity, then those of its base entities.</summary>
        public IEnumerable<AttributeDefinition> AllAttributes
        {
            get
            {
                for (EntityDefinition e = this; e != null; e = e.BaseEntity)
                    foreach (AttributeDefinition attribute in e.Attributes)
                        yield return attribute;
            }
        }

        /// <summary>Whether this is the entity or one derived from it.</summary>
        public bool IsOf(EntityDefinition entity)
        {
            for (EntityDefinition e = this; e != null; e = e.BaseEntity)
                if (e == entity)
                    return true;
            return false;
        }

        /// <summary>The entity and the entities of the model derived from it (whose rows are rows of this entity too).</summary>
        public IEnumerable<EntityDefinition> WithDerived => EntityModel.Current.Entities.Where(e => e.IsOf(this));

        public static EntityDefinition Get(string name) => EntityModel.Current.Find(name);

        public static EntityDefinition GetById(int id) => EntityModel.Current.Entities.Find(e => e.Id == id);

        public override string ToString() => Name;
    }

    public partial class EntityModel
    {
        private static EntityModel current;

        /// <summary>
        /// The program's model. On first use it runs the entity registries that appSettings
        /// "EntityRegistries" names ("Namespace.Class.Method, Assembly; ..."), each given a
        /// VirtualClinic.IntegratedDataLayer over this model.
        /// </summary>
        public static EntityModel Current
        {
            get
            {
                if (current == null)
                {
                    current = new EntityModel();
                    string registries = System.Configuration.ConfigurationManager.AppSettings["EntityRegistries"];
                    foreach (string entry in (registries ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        string[] parts = entry.Split(',');
                        string method = parts[0].Trim();
                        Type type = Type.GetType(method.Substring(0, method.LastIndexOf('.')) + "," + parts[1], true);
                        type.GetMethod(method.Substring(method.LastIndexOf('.') + 1)).Invoke(null, new object[] { new VirtualClinic.IntegratedDataLayer(current) });
                    }
                }
                return current;
            }
            set { current = value; }
        }

        public readonly HashSet<System.Reflection.Assembly> LoadedAssemblies = new HashSet<System.Reflection.Assembly>();

        public readonly List<EntityDefinition> Entities = new List<EntityDefinition>();

        /// <summary>Registers an entity; an entity without an id gets the next one.</summary>
        public EntityDefinition Add(EntityDefinition entity)
        {
            if (entity.Id == 0)
                entity.Id = Entities.Count + 1;
            Entities.Add(entity);
            return entity;
        }

        /// <summary>
        /// The entity of a data name, or of the name of the class registered for it. The program
        /// names its tables under the IDES prefix and under the older RENVIFEN prefix: both find
        /// the same entity.
        /// </summary>
        public EntityDefinition Find(string name)
        {
            EntityDefinition entity = Entities.Find(e => e.Name == name) ?? Entities.Find(e => e.ClrType != null && e.ClrType.FullName == name);
            if (entity == null && name != null && name.StartsWith("RENVIFEN."))
                entity = Entities.Find(e => e.Name == "IDES." + name.Substring("RENVIFEN.".Length));
            return entity;
        }

        public EntityDefinition Find(Type type) => Entities.Find(e => e.ClrType == type) ?? (type.BaseType == null ? null : Find(type.BaseType));
    }
}

// Stand-in for the vendor framework's entity definitions: the definition's key (its id) and the
// query over all its rows.
namespace Definitions
{
    public partial class EntityDefinition
    {
        /// <summary>The key of the definition: its id in the model.</summary>
        public int Key => Id;

        /// <summary>The query that selects every row of the entity.</summary>
        public Collections2.QueryResult Query => new Collections2.QueryResult(this, Sessions.Partition.Default);
    }
}
