using System;
using System.Collections.Generic;
using Attributes;
using Definitions;

// Stand-in for the vendor framework's loaded row: the values of one entity's columns, and the
// value objects (DataValue) through which the code reads and writes them.
namespace VCLib.Entities
{
    [Serializable]
    public partial class Record
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        private readonly Dictionary<string, object> saved = new Dictionary<string, object>();
        [NonSerialized] private Dictionary<string, DataValue> cells;

        public EntityDefinition Definition { get; }
        public DataStore Store => DataStore.Current;
        public bool IsNew { get; internal set; }

        public Record(EntityDefinition definition, bool isNew)
        {
            Definition = definition;
            IsNew = isNew;
        }

        public IEnumerable<string> Columns => values.Keys;

        public object Key
        {
            get { return Get(Definition.KeyAttribute.Name); }
            internal set { Set(Definition.KeyAttribute.Name, value); }
        }

        public object Get(string column)
        {
            values.TryGetValue(column, out object value);
            return value;
        }

        public void Set(string column, object value)
        {
            values[column] = value;
        }

        /// <summary>Takes the column's stored value as its value, unchanged.</summary>
        internal void Take(string column, object value)
        {
            values[column] = value;
            saved[column] = value;
        }

        public bool IsChanged(string column) => !Equals(Get(column), saved.TryGetValue(column, out object value) ? value : null);

        public bool HasChanges
        {
            get
            {
                foreach (string column in values.Keys)
                    if (IsChanged(column))
                        return true;
                return false;
            }
        }

        /// <summary>Takes the current values as the saved ones.</summary>
        public void AcceptChanges()
        {
            saved.Clear();
            foreach (var pair in values)
                saved[pair.Key] = pair.Value;
            IsNew = false;
        }

        /// <summary>The value object of a column; its class is the one the model gives the attribute.</summary>
        public DataValue GetValue(string column)
        {
            lock (this) // a stored row is one instance in the session, which the server's worker threads share
            {
                if (cells == null)
                    cells = new Dictionary<string, DataValue>();
                if (!cells.TryGetValue(column, out DataValue cell))
                {
                    AttributeDefinition attribute = Definition.GetAttribute(column)
                        ?? throw new ArgumentException(string.Format("{0} has no attribute {1} in the model", Definition.Name, column));
                    cell = (DataValue)Activator.CreateInstance(attribute.ValueType ?? typeof(DataValue));
                    cell.Record = this;
                    cell.Column = column;
                    cells[column] = cell;
                }
                return cell;
            }
        }

        internal Dictionary<string, object> Values => values;
    }
}

// Stand-in for the vendor framework's loaded row: its value objects reached by column name.
namespace VCLib.Entities
{
    public partial class Record
    {
        public DataValue this[string column] => GetValue(column);
    }
}
