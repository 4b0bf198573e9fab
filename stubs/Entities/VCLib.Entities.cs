using System;
using System.Runtime.Serialization;

// Stand-in for the vendor framework's attribute paths (VCLib.Entities): the path of attributes that
// a load brings along.
namespace VCLib.Entities
{
    [Serializable]
    public partial class AttributePath : __n311cf7ddb24ca552cab15fc6.AttributeKey
    {
        public AttributePath(params __n311cf7ddb24ca552cab15fc6.AttributeKey[] path) : base(path)
        {
        }
    }
}

// Stand-in for the vendor framework's entities (VCLib.Entities) as the 009_IDES handlers
// use them: an entity as a document, the model and session that make and find entities, and the
// states of an entity's fields.
namespace VCLib.Entities
{
    /// <summary>An entity as a document: its definition and the session it belongs to.</summary>
    public partial interface IDocument
    {
        /// <summary>The entity's definition (name, identifier, attributes).</summary>
        Definitions.EntityDefinition Entity { get; }

        /// <summary>The session the entity belongs to (the stand-in has one, over the store).</summary>
        ObjectSession Session { get; }

        bool IsNew();
    }

    /// <summary>The program's entity model as entities see it: it makes new entities by data name.</summary>
    public partial class ObjectModel
    {
        public static ObjectModel Current { get; } = new ObjectModel();

        /// <summary>A new entity of the class registered for the data name, its defaults set where initialize is true.</summary>
        public EntityData CreateObject(string dataName, bool initialize) => EntityData.Create(dataName, initialize);
    }

    /// <summary>The session entities are made and found in.</summary>
    public partial class ObjectSession
    {
        public static ObjectSession Current { get; } = new ObjectSession();

        public EntityData CreateDocument(string dataName, bool initialize) => EntityData.Create(dataName, initialize);

        /// <summary>The stored entity of the data name with the key, or null.</summary>
        public EntityData FindDocument(string dataName, object key) =>
            DataStore.Current.Find(Definitions.EntityDefinition.Get(dataName) ?? throw new ArgumentException("Unknown entity " + dataName), key)?.AsView();
    }

    /// <summary>The states of an entity's fields.</summary>
    public partial class EntityFieldStates
    {
        private readonly EntityData entity;

        public EntityFieldStates(EntityData entity)
        {
            this.entity = entity;
        }

        public EntityFieldState this[Columns.ColumnKey column] => new EntityFieldState(entity, column.Name);
    }

    /// <summary>The state of one field: whether it is read (the stand-in reads whole rows) and whether it changed since read.</summary>
    public partial class EntityFieldState
    {
        private readonly EntityData entity;
        private readonly string column;

        public EntityFieldState(EntityData entity, string column)
        {
            this.entity = entity;
            this.column = column;
        }

        public bool IsLoaded => entity.Definition.GetAttribute(column) != null;

        public bool IsChanged => entity.Record.IsChanged(column);
    }
}
