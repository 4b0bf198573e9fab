// Stand-in for the vendor framework's entity base (VCLib.Entities.EntityData): the members through
// which entities reach their columns by name, their identity, definition and partition.
using Definitions;
using Sessions;

namespace VCLib.Entities
{
    public partial class EntityData
    {
        /// <summary>The value object of the entity's column.</summary>
        public DataValue this[string column] => Record.GetValue(column);

        /// <summary>The entity's columns by name (the record's value objects).</summary>
        protected Record objectProperties => Record;

        protected EntityDefinition ObjectDef => Definition;

        /// <summary>The value of the column: the referenced entity for a reference, else the plain value.</summary>
        protected object InternalGetValue(string column)
        {
            DataValue value = Record.GetValue(column);
            return value is ReferenceValue reference ? reference.Entity : value.Value;
        }

        protected void InternalSetValue(string column, object value)
        {
            Record.GetValue(column).Value = value;
        }

        /// <summary>The key that identifies the entity in the store.</summary>
        public object GetIdentity() => Key;

        public Partition GetPartition() => Partition;

        /// <summary>Validates the entity in the given context (the entity's own rules).</summary>
        public ValidationResults.ValidationResult ValidateIn(Validation.ValidationContext context) => Validate(context);
    }
}
