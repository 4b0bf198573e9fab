// Stand-in for the vendor framework's older entity layer (VCSoft.VCLib.SDProcessing): an entity's
// properties by name, its property descriptors and security level, and the OR mapping's queries
// that read an entity by key.
using System;

namespace VCSoft.VCLib.SDProcessing.EntityDataObject
{
    /// <summary>Security level of an entity's data.</summary>
    public enum SM
    {
        Unclasified_data = 0,
        Classified_data = 1,
    }

    /// <summary>Names a property (column) of an entity.</summary>
    [Serializable]
    public partial class PropertyDescriptor : Columns.ColumnKey
    {
        public PropertyDescriptor(string name) : base(name)
        {
        }
    }

    /// <summary>The properties of an entity by name: a reference reads as the entity it points at.</summary>
    public partial class EntityProperties
    {
        private readonly global::VCLib.Entities.EntityData entity;

        public EntityProperties(global::VCLib.Entities.EntityData entity)
        {
            this.entity = entity;
        }

        public object this[string name]
        {
            get
            {
                global::VCLib.Entities.DataValue cell = entity.Record.GetValue(name);
                return cell is global::VCLib.Entities.ReferenceValue reference ? reference.Entity : cell;
            }
            set { entity.Record.GetValue(name).Value = value; }
        }
    }
}

namespace VCSoft.VCLib.SDProcessing.ORMapping
{
    /// <summary>The OR mapping of one entity.</summary>
    public partial class ObjectMapping
    {
        public ObjectMapping(global::VCLib.Entities.EntityData entity)
        {
            Expressions = new MappingExpressions(entity);
        }

        public MappingExpressions Expressions { get; }
    }

    /// <summary>The queries of the OR mapping of one entity.</summary>
    public partial class MappingExpressions
    {
        private readonly global::VCLib.Entities.EntityData entity;

        public MappingExpressions(global::VCLib.Entities.EntityData entity)
        {
            this.entity = entity;
        }

        /// <summary>The query that reads the row of the definition with the object id (key).</summary>
        public Collections2.QueryResult ObjectID(Definitions.EntityDefinition definition, Sessions.Partition partition, object id)
        {
            return new Collections2.QueryResult(definition, partition).WhereKey(id);
        }

        /// <summary>The query that reads the mapped entity's row of the definition by its primary key.</summary>
        public Collections2.QueryResult PrimaryKeyFilter(Definitions.EntityDefinition definition)
        {
            return new Collections2.QueryResult(definition, entity.Partition).WhereKey(entity.Key);
        }
    }
}

namespace VCSoft.VCLib.SDProcessing.Apartments.ORMapping
{
}

namespace VCSoft.VCLib.SDProcessing.ObjectQuery
{
}
