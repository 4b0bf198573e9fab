// Stand-in for the vendor framework's entity base (VCLib.Entities.EntityData): one entity
// instance over one record of the store, created new by data name or loaded by key, with the
// overridable steps that the entities fill (query, defaults, validation, commands).
using System;
using System.Runtime.Serialization;
using Collections2;
using Definitions;
using Sessions;
using ValidationResults;
using Validation;

namespace VCLib.Entities
{
    [Serializable]
    public partial class EntityData : ISerializable
    {
        public EntityDefinition Definition { get; private set; }
        public Partition Partition { get; set; }
        public Record Record { get; private set; }

        /// <summary>A new entity of the data name, not yet saved; its defaults are not yet set.</summary>
        protected EntityData(string dataName)
        {
            Definition = EntityDefinition.Get(dataName) ?? EntityModel.Current.Find(GetType())
                ?? throw new ArgumentException("Unknown entity " + dataName);
            Partition = Partition.Default;
            Record = new Record(Definition, true);
        }

        /// <summary>The stored entity with the key, read through the entity's query.</summary>
        protected EntityData(EntityDefinition od, Partition apartment, object pkValue)
        {
            Definition = od;
            Partition = apartment ?? Partition.Default;
            Record = CreateQuery(od, Partition, pkValue).ReadRecord()
                ?? throw new ArgumentException(string.Format("{0} {1} is not in the store", od.Name, pkValue));
            OnLoaded();
        }

        protected EntityData(SerializationInfo info, StreamingContext context)
        {
            Definition = EntityDefinition.Get(info.GetString("DataName"));
            Partition = Partition.Default;
            Record = (Record)info.GetValue("Record", typeof(Record));
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("DataName", Definition.Name);
            info.AddValue("Record", Record);
        }

        public object Key => Record.Key;
        public bool IsNew() => Record.IsNew;
        public string DataName => Definition.Name;

        /// <summary>Creates the entity that the program registered for the data name.</summary>
        public static EntityData Create(string dataName, bool initialize)
        {
            EntityDefinition definition = EntityDefinition.Get(dataName) ?? throw new ArgumentException("Unknown entity " + dataName);
            EntityData entity = (EntityData)Activator.CreateInstance(definition.ClrType, true);
            if (entity.Definition != definition)
            {
                entity.Definition = definition;
                entity.Record = new Record(definition, true);
            }
            if (initialize)
                entity.InitializeDefaults();
            return entity;
        }

        /// <summary>Loads the stored entity of the definition with the key into the partition.</summary>
        public static EntityData Load(EntityDefinition definition, Partition partition, object key)
        {
            return (EntityData)Activator.CreateInstance(definition.ClrType,
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public,
                null, new object[] { definition, partition, key }, null);
        }

        /// <summary>Validates the entity and writes its record to the store.</summary>
        public void Save()
        {
            ValidationResult result = Validate(new ValidationContext(this));
            if (!result.IsValid)
                throw new ValidationException(result);
            OnSaving();
            // Saved as one unit with what it reaches: while its record is written (and a new entity it references,
            // such as its new owner, is saved first), it is among the rows of that entity's collections.
            lock (Saving)
                Saving.Add(this);
            try
            {
                Record.Store.Write(Record);
            }
            finally
            {
                lock (Saving)
                    Saving.Remove(this);
            }
            ResetChanges();
        }

        /// <summary>The entities whose records are being written.</summary>
        internal static readonly System.Collections.Generic.List<EntityData> Saving = new System.Collections.Generic.List<EntityData>();

        public void Delete()
        {
            Record.Store.Remove(Record);
        }

        /// <summary>Reads the entity's record again through its identity query.</summary>
        public void Reload()
        {
            Record = CreateIdentityQuery().ReadRecord() ?? Record;
            OnLoaded();
        }

        protected virtual QueryResult CreateQuery(EntityDefinition definition, Partition partition, object key)
        {
            return new QueryResult(definition, partition).WhereKey(key);
        }

        protected virtual QueryResult CreateIdentityQuery()
        {
            return new QueryResult(Definition, Partition).WhereKey(Key);
        }

        /// <summary>Sets the values of a new entity.</summary>
        protected virtual void InitializeDefaults()
        {
        }

        protected virtual void OnLoaded()
        {
        }

        protected virtual void OnSaving()
        {
        }

        /// <summary>Runs after a save, when the stored values have become the unchanged ones.</summary>
        protected virtual void ResetChanges()
        {
        }

        /// <summary>
        /// The attributes that a request of the entity needs. For a validation these are the
        /// attributes that must have a value: those the model marks required.
        /// </summary>
        public virtual Attributes.AttributeSet GetRequiredAttributes(Requests.AttributeRequest request)
        {
            Attributes.AttributeSet set = new Attributes.AttributeSet();
            if (request is ValidationContext)
                for (EntityDefinition definition = Definition; definition != null; definition = definition.BaseEntity)
                    foreach (Attributes.AttributeDefinition attribute in definition.Attributes)
                        if (attribute.IsRequired && !set.Contains(attribute.Name))
                            set.Add(attribute.Name);
            return set;
        }

        /// <summary>
        /// Checks the attributes that the validation reads against the model: each one that the
        /// model marks required must have a value.
        /// </summary>
        protected virtual ValidationResult Validate(ValidationContext context)
        {
            ValidationResult result = new ValidationResult();
            foreach (string name in System.Linq.Enumerable.Distinct(GetRequiredAttributes(context)))
            {
                Attributes.AttributeDefinition attribute = Definition.GetAttribute(name);
                if (attribute != null && attribute.IsRequired && Record.GetValue(name).IsNull)
                    result.Add(this, name, "Обязательное поле");
            }
            return result;
        }

        public ValidationResult Check()
        {
            return Validate(new ValidationContext(this));
        }

        public override string ToString()
        {
            return string.Format("{0} {1}", Definition.Name, Key);
        }

        /// <summary>Two instances over the same stored row (data name and key) are the same entity.</summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
                return true;
            return obj is EntityData other && Key != null && other.Definition == Definition && Equals(Key, other.Key);
        }

        public override int GetHashCode()
        {
            return Key == null ? base.GetHashCode() : Definition.Name.GetHashCode() ^ Key.GetHashCode();
        }
    }
}
