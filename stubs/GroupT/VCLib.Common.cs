// Stand-in for the vendor framework's query values and catalogues (VCLib.Common): a value (or an
// attribute path) that a condition compares with, a list of values or columns, the entities that
// a query gives back, and a holder of catalogue entries by code.
using System;
using System.Collections.Generic;
using System.Linq;
using __n311cf7ddb24ca552cab15fc6;

namespace VCLib.Common
{
    /// <summary>A value a condition compares with; made from an attribute key it stands for that attribute (a path).</summary>
    [Serializable]
    public partial class QueryParameter : AttributeKey
    {
        public object Value { get; }

        public QueryParameter(object value)
            : base(value is AttributeKey key ? key.Text : Convert.ToString(value), value is AttributeKey path ? path.Names : new string[0])
        {
            Value = value;
        }

        public override object Evaluate(object target) => Value is AttributeKey key ? key.Evaluate(target) : Value;

        public override void CollectAttributes(__nd98599f87f6c9169782301b5.AttributeCollector collector)
        {
            (Value as AttributeKey)?.CollectAttributes(collector);
        }

        /// <summary>The path through the attributes that the parameters stand for.</summary>
        public static AttributeKey Chain(params QueryParameter[] path)
        {
            return new AttributeKey(path);
        }
    }

    /// <summary>A list of values (those an In condition accepts) or of columns.</summary>
    [Serializable]
    public partial class Connection : List<object>
    {
    }

    /// <summary>The entities that a query gives back.</summary>
    [Serializable]
    public partial class EntityCollection : List<VCLib.Entities.EntityData>
    {
        public EntityCollection()
        {
        }

        public EntityCollection(IEnumerable<VCLib.Entities.EntityData> entities) : base(entities)
        {
        }
    }

    /// <summary>The session the server's code works in: it makes new entities.</summary>
    public partial class SessionContext
    {
        public static SessionContext Current { get; } = new SessionContext();

        /// <summary>A new entity of the data name (as the view declared for it, where there is one).</summary>
        public VCLib.Entities.EntityData CreateInstance(string dataName, bool initialize)
        {
            return VCLib.Entities.EntityData.CreateNew(dataName, initialize);
        }

        public static implicit operator Sessions.Partition(SessionContext session) => Sessions.Partition.Default;
    }

    public static partial class PersistentSupport
    {
        public static VCLib.Entities.EntityData CreateNew(string dataName, bool initialize) => SessionContext.Current.CreateInstance(dataName, initialize);
    }

    /// <summary>Brings an entity into a session; the stand-in has one session, so the entity is itself.</summary>
    public static partial class ObjectConverter
    {
        public static T Convert<T>(object entity, object session) => (T)entity;
    }

    public static partial class EntityLink
    {
        public static T Attach<T>(object entity, object session) => (T)entity;
    }

    /// <summary>A process that runs a stored procedure of the server's database with its parameters (ExecStoredProcedureProcess).</summary>
    [Serializable]
    public partial class SpInvokeEntity : Process
    {
        public SpInvokeEntity(string procedure, System.Collections.Hashtable parameters) : base("ExecStoredProcedureProcess")
        {
            this["ParamSPName"] = procedure;
            this["Parameters"] = parameters ?? new System.Collections.Hashtable();
        }
    }

    public static partial class UidGenerator
    {
        public static string NewUid() => Guid.NewGuid().ToString();
    }

    public static partial class EntityTypeCatalog
    {
        /// <summary>The identifier of the entity type of the name.</summary>
        public static object Get(string entityName, string typeName) => (long)Definitions.EntityDefinition.Get(typeName).Id;
    }

    /// <summary>A holder of catalogue entries (such as expertise errors) by their code.</summary>
    public partial class ErrorCatalog<TKey, TValue> : Runtime2.RecordMap<TKey, TValue>
    {
        public bool Contains(TKey key) => ContainsKey(key);

        public TValue Get(TKey key) => this[key];
    }
}
