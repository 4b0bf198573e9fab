// Stand-in for the vendor's entity registry, data provider and paths (VCLib.Entities): an entity's
// caption by data name, the rows a data provider gives for an entity (Collections2.QueryResult's
// data items, which the files name DataSource.DataItem), and the attribute paths of an entity.
using System;
using System.Collections.Generic;
using System.Linq;

namespace VCLib.Entities
{
    public static partial class EntityRegistry
    {
        public static Entry GetEntity(string name) => new Entry(Definitions.EntityDefinition.Get(name), name);

        /// <summary>An entity as the registry gives it: its definition and caption (its data name: the model holds no other caption).</summary>
        public partial class Entry
        {
            public Definitions.EntityDefinition Definition { get; }
            public string Caption { get; }

            public Entry(Definitions.EntityDefinition definition, string name)
            {
                Definition = definition;
                Caption = definition != null ? definition.Name : name;
            }
        }
    }

    /// <summary>Gives the rows of an entity of the store as data items.</summary>
    public partial class DataProviderBase
    {
        /// <summary>The entity's rows; a condition (the database's query text) is not read by the stand-in's store.</summary>
        public virtual List<Collections2.QueryResult.DataItem> GetDataItems(string entityName, string condition)
        {
            if (!string.IsNullOrEmpty(condition))
                throw new NotSupportedException("The store reads no query text: " + condition);
            Definitions.EntityDefinition definition = Definitions.EntityDefinition.Get(entityName);
            return DataStore.Current.Select(definition, r => true).Select(e => new Collections2.QueryResult.DataItem(e)).ToList();
        }
    }

    /// <summary>The attribute paths (names) of an entity.</summary>
    public partial class PathList : List<string>
    {
    }
}

namespace Collections2
{
    public partial class QueryResult
    {
        /// <summary>A row of a result: its entity.</summary>
        public partial class DataItem
        {
            public VCLib.Entities.EntityData Entity { get; }

            public DataItem(VCLib.Entities.EntityData entity)
            {
                Entity = entity;
            }
        }
    }
}

namespace Definitions
{
    public partial class EntityDefinition
    {
        /// <summary>The attribute of the path (its name).</summary>
        public Attributes.AttributeDefinition this[string path] => GetAttribute(path);
    }
}
