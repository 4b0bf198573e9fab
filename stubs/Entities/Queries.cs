// Stand-in for the vendor framework's queries (Collections2.QueryResult) and partitions
// (Sessions.Partition): a query selects an entity's rows of the store by conditions on columns.
using System;
using System.Collections.Generic;
using System.Linq;
using Definitions;
using VCLib.Entities;

namespace Collections2
{
    [Serializable]
    public partial class QueryResult
    {
        public const string AddCommand = "Add";
        public const string DeleteCommand = "Delete";
        public const string UpdateCommand = "Update";

        private readonly List<KeyValuePair<string, object>> conditions = new List<KeyValuePair<string, object>>();

        public EntityDefinition Definition { get; }
        public Sessions.Partition Partition { get; }

        public QueryResult(EntityDefinition definition, Sessions.Partition partition)
        {
            Definition = definition;
            Partition = partition ?? Sessions.Partition.Default;
        }

        /// <summary>Adds the condition that the column holds the value.</summary>
        public QueryResult Where(string column, object value)
        {
            conditions.Add(new KeyValuePair<string, object>(column, value is DataValue v ? v.Value : value));
            return this;
        }

        public QueryResult WhereKey(object key) => Where(Definition.KeyAttribute.Name, key);

        private bool Accepts(Record record)
        {
            return conditions.All(c => Equals(Normalize(record.Get(c.Key)), Normalize(c.Value)));
        }

        private static object Normalize(object value)
        {
            return value is int || value is short ? Convert.ToInt64(value) : value;
        }

        /// <summary>The keys of the rows the query selects; a condition on the key reads that one row instead of the table.</summary>
        public List<object> Keys()
        {
            var onKey = conditions.FirstOrDefault(c => Definition.KeyAttribute != null && c.Key == Definition.KeyAttribute.Name);
            if (onKey.Key == null)
                return DataStore.Current.Keys(Definition, Accepts);
            Record row = DataStore.Current.Read(Definition, onKey.Value);
            return row != null && Accepts(row) ? new List<object> { row.Key } : new List<object>();
        }

        /// <summary>The first row that the query selects, or null.</summary>
        public Record ReadRecord()
        {
            object key = Keys().FirstOrDefault();
            return key == null ? null : DataStore.Current.Read(Definition, key);
        }

        public List<EntityData> Entities() => unsaved != null ? new List<EntityData> { unsaved } : Keys().Select(k => EntityData.Load(Definition, Partition, k)).ToList();
    }
}

namespace Sessions
{
    /// <summary>The part of the store that a program works in; this stand-in has one.</summary>
    [Serializable]
    public partial class Partition
    {
        public static readonly Partition Default = new Partition();

        public DataStore Store => DataStore.Current;
    }
}

namespace Columns
{
    /// <summary>Names a column (an attribute) of an entity.</summary>
    [Serializable]
    public partial class ColumnKey
    {
        public string Name { get; }

        public ColumnKey(string name)
        {
            Name = name;
        }

        public override string ToString() => Name;
    }

    [Serializable]
    public partial class ColumnDefinition : ColumnKey
    {
        public ColumnDefinition(string name) : base(name)
        {
        }
    }
}
