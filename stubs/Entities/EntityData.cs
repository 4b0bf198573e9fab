using System;
using System.Runtime.Serialization;
using Collections2;
using Definitions;
using Sessions;
using ValidationResults;
using Validation;
using Rules2;
using Visits;
using __n311cf7ddb24ca552cab15fc6;
using System.Collections.Generic;
using System.Reflection;

// Stand-in for the vendor framework's entity base (VCLib.Entities.EntityData): one entity
// instance over one record of the store, created new by data name or loaded by key, with the
// overridable steps that the entities fill (query, defaults, validation, commands).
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

        /// <summary>Validates the entity and writes its record to the store in its kernel process, which its object process "Save" runs (stubs/Processes/EntityProcesses.cs).</summary>
        public void Save()
        {
            ValidationResult result = Validate(new ValidationContext(this));
            if (!result.IsValid)
                throw new ValidationException(result);
            if (!VCLib.Common.ProcessRegistry.Writes(this, "Save", VCLib.Common.KernelProcesses.Save(this)))
            {
                // Once the entity is stored, the rows taken out of its collections are deleted.
                Acts.EntityCollection.DeleteRemoved(Record);
                return;
            }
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
            if (VCLib.Common.ProcessRegistry.Writes(this, "Delete", VCLib.Common.KernelProcesses.Delete(this)))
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

// Stand-in for the vendor's entity base as the client's lists see it (VCLib.Entities.EntityData): the
// names of the standard list commands (add, delete) that a module takes away from a list.
namespace VCLib.Entities
{
    public partial class EntityData
    {
        /// <summary>The command that adds a row to a list.</summary>
        public static readonly string aee397d9b817431da907fca19220a6ce = Collections2.QueryResult.AddCommand;

        /// <summary>The command that deletes the selected rows of a list.</summary>
        public static readonly string __n274df228ed8c96fa1bcea213 = Collections2.QueryResult.DeleteCommand;
    }
}

// Stand-in for the vendor framework's entity base: the hooks for calculated fields, list commands
// and display attributes.
namespace VCLib.Entities
{
    public partial class EntityData
    {
        /// <summary>Computes a calculated field into args.Value.</summary>
        protected virtual void ComputeFieldValue(Rules2.FieldDescriptor field, Visits.ContextArgs args)
        {
        }

        /// <summary>The value of a calculated field, computed by the entity's rule into the field or the arguments.</summary>
        public object ComputeField(string name)
        {
            var args = new Visits.ContextArgs(this);
            var field = new Rules2.FieldDescriptor(name);
            ComputeFieldValue(field, args);
            return field.Value ?? args.Value;
        }

        /// <summary>Defines the commands that a list of the entity offers.</summary>
        public virtual void DefineCommands(CommandBuilders.CommandBuilder commands, QueryResult source, string name, CommandContexts.CommandContext context)
        {
        }

        /// <summary>A display attribute (style, colour, text) of a field, or null.</summary>
        public virtual string GetCustomAttribute(string name, string value)
        {
            return null;
        }
    }
}

// Stand-in for the vendor framework's entity base (VCLib.Entities.EntityData): whether the
// entity's row has been deleted from the store, and the members through which an entity reaches
// its attributes by their definitions (the value object, the referenced entity, writing a value).
namespace VCLib.Entities
{
    public partial class EntityData
    {
        /// <summary>Whether the entity was stored once and its row is no longer in the store.</summary>
        protected bool IsDeleted()
        {
            return !IsNew() && Record.Store.Read(Definition, Key) == null;
        }

        protected Definitions.EntityDefinition DataDef => Definition;

        /// <summary>The value object of the attribute.</summary>
        protected DataValue FindAttribute(Attributes.AttributeDefinition attribute)
        {
            return Record.GetValue(attribute.Name);
        }

        /// <summary>The entity that a reference value points at, or null.</summary>
        protected EntityData BindToEntity(DataValue value)
        {
            return ((ReferenceValue)value).Entity;
        }

        protected void setValue(DataValue target, object value)
        {
            target.Value = value;
        }

        /// <summary>Writes the value that the entity's rule computes for the field.</summary>
        protected void setValue(Rules2.FieldDescriptor field, object value)
        {
            field.Value = value;
        }
    }
}

// Stand-in for the vendor framework's entity base (VCLib.Entities.EntityData): the members through
// which entities reach their columns by name, their identity, definition and partition.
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

// Stand-in for the vendor framework's entity base (VCLib.Entities.EntityData): the partition
// (apartment) that manages the entity, under its other name, and a column's value by its key.
namespace VCLib.Entities
{
    public partial class EntityData
    {
        protected Sessions.Partition Apartment => Partition;

        /// <summary>The value of the column: the entity a reference points at (the one the database computes, for a computed reference), else the plain value.</summary>
        public object GetValue(Columns.ColumnKey column)
        {
            if (!string.IsNullOrEmpty(Definition.GetAttribute(column.Name)?.LastOf))
                return GetCalculatedValue(column.Name);
            DataValue value = Record.GetValue(column.Name);
            return value is ReferenceValue reference ? reference.Entity : value.Value;
        }
    }
}

// Stand-in for the vendor framework's entity base: the value accessors by column name, calculated
// values, values along a path of references, child validation and the entity's identity.
namespace VCLib.Entities
{
    public partial class EntityData
    {
        /// <summary>The query that reads the entity of the identity (the entity or its key) again.</summary>
        protected QueryResult LoadByIdentity(object identity)
        {
            if (identity is EntityData)
                return QueryResult.ForIdentity(identity);
            return new QueryResult(Definition, Partition).WhereKey(identity);
        }

        protected DataValue GetPrimitiveValue(string column)
        {
            return Record.GetValue(column);
        }

        /// <summary>The referenced entity of a reference column; the value object of any other column.</summary>
        protected object GetObjectValue(string column)
        {
            DataValue value = Record.GetValue(column);
            return value is ReferenceValue reference ? reference.Entity : (object)value;
        }

        protected void SetObjectValue(string column, object value)
        {
            Record.GetValue(column).Value = value;
        }

        protected T GetFieldValue<T>(string column) where T : DataValue
        {
            return (T)Record.GetValue(column);
        }

        protected T GetFieldValueAsEntry<T>(string column) where T : EntityData
        {
            return (T)((ReferenceValue)Record.GetValue(column)).Entity;
        }

        protected void SetFieldValue(string column, object value)
        {
            Record.GetValue(column).Value = value;
        }

        /// <summary>
        /// The value of a field: the value that the entity's rule computes for it, the sum or the last row
        /// that the database computes for it (the model's Sum, Last), the key of the top row of a chain (Root), or else the stored value (the referenced
        /// entity for a reference).
        /// </summary>
        public object GetCalculatedValue(string column)
        {
            object computed = ComputeField(column);
            var attribute = Definition.GetAttribute(column);
            if (computed != null || attribute == null)
                return computed;
            if (!string.IsNullOrEmpty(attribute.SumOf))
            {
                string[] path = attribute.SumOf.Split('.');
                return System.Linq.Enumerable.Sum((Acts.EntityCollection)Record.GetValue(path[0]), item => Convert.ToDecimal(item.Record.Get(path[1]) ?? 0m));
            }
            if (!string.IsNullOrEmpty(attribute.LastOf))
            {
                string[] path = attribute.LastOf.Split('.');
                return System.Linq.Enumerable.LastOrDefault(System.Linq.Enumerable.ThenBy(System.Linq.Enumerable.OrderBy((Acts.EntityCollection)Record.GetValue(path[0]),
                    item => item.Record.Get(path[1]) as IComparable), item => item.Key as IComparable));
            }
            if (!string.IsNullOrEmpty(attribute.RootOf))
            {
                EntityData top = this;
                while (((ReferenceValue)top.Record.GetValue(attribute.RootOf)).Entity is EntityData up)
                    top = up;
                return top.Key;
            }
            DataValue value = Record.GetValue(column);
            return value is ReferenceValue reference ? reference.Entity : value.Value;
        }

        /// <summary>The value at the end of a path of columns ("Reference.Reference.Column"), or null.</summary>
        protected object LoadValue(string path)
        {
            string[] columns = path.Split('.');
            EntityData entity = this;
            for (int i = 0; i < columns.Length - 1; i++)
            {
                entity = ((ReferenceValue)entity.Record.GetValue(columns[i])).Entity;
                if (entity == null)
                    return null;
            }
            DataValue last = entity.Record.GetValue(columns[columns.Length - 1]);
            return last is ReferenceValue reference ? reference.Entity : last.Value;
        }

        /// <summary>Validates each entity of the collection column into the result.</summary>
        protected void ValidateChildren(ValidationContext context, string column, ValidationResult result)
        {
            foreach (EntityData child in (Acts.EntityCollection)Record.GetValue(column))
                result.Merge(child.Validate(new ValidationContext(child)));
        }

        /// <summary>The attributes that the entity of the query needs read for the request.</summary>
        protected Attributes.AttributeSet GetQueryAttributes(QueryResult query, Requests.AttributeRequest request)
        {
            return Create(query.Definition.Name, false).GetRequiredAttributes(request);
        }
    }
}

// Stand-in for the vendor framework's entity base (VCLib.Entities.EntityData) as the FIAS entities
// (004_Fias) use it: a view made by its class alone, the record's values by column name, the
// entity as its own identity, and new and stored entities by data name.
namespace VCLib.Entities
{
    public partial class EntityData
    {
        /// <summary>
        /// A view made by its class alone: bound to the entity that the program registered for the
        /// class; a view that only offers list commands has none, and no record.
        /// </summary>
        protected EntityData()
        {
            Definition = Definitions.EntityModel.Current.Find(GetType());
            Partition = Partition.Default;
            Record = Definition == null ? null : new Record(Definition, true);
        }

        /// <summary>The record's value objects by column name.</summary>
        protected Record _Fields => Record;

        /// <summary>The entity's identity: the entity itself, whose row a query reads again by its key.</summary>
        public EntityData ID => this;

        /// <summary>A new entity of the data name; with initialize its defaults are set.</summary>
        protected static EntityData GetNew(string dataName, bool initialize) => Create(dataName, initialize);

        /// <summary>A new entity of the data name in the partition.</summary>
        protected static EntityData GetNew(Partition partition, string dataName, bool initialize)
        {
            EntityData entity = Create(dataName, initialize);
            entity.Partition = partition ?? Partition.Default;
            return entity;
        }

        /// <summary>The stored entity of the data name with the key, or null.</summary>
        protected static EntityData GetObject(string dataName, object key) => GetObject(null, dataName, key);

        /// <summary>The stored entity of the data name with the key in the partition, or null.</summary>
        protected static EntityData GetObject(Partition partition, string dataName, object key)
        {
            Definitions.EntityDefinition definition = Definitions.EntityDefinition.Get(dataName) ?? throw new ArgumentException("Unknown entity " + dataName);
            return key == null || DataStore.Current.Read(definition, key) == null ? null : Load(definition, partition ?? Partition.Default, key);
        }

        /// <summary>A column name object (such as a column key) of the name.</summary>
        protected static T New<T>(string name) => (T)Activator.CreateInstance(typeof(T), name);
    }
}

// Stand-in for the vendor's entity base (VCLib.Entities.EntityData), the member that the App forms of
// 006_App read: the entity's key as a Guid.
namespace VCLib.Entities
{
    public partial class EntityData
    {
        /// <summary>The key as a Guid (IdValue.ToGuid).</summary>
        public System.Guid GUID => Identifiers.IdValue.ToGuid(Key);
    }
}

namespace VCLib.Entities
{
    public partial class EntityData
    {
        /// <summary>Whether a value of the entity was changed since it was read or saved.</summary>
        public bool IsModified => Record.HasChanges;

        /// <summary>The attributes (paths) that a new read of the entity brings along; null: its own.</summary>
        public Attributes.AttributeSet QueryAttributes { get; set; }

        /// <summary>Whether the attributes asked for have been read: the store reads an entity's rows and collections when they are used, so this only records what the caller asked.</summary>
        public bool IsFetched { get; set; } = true;
    }
}

namespace Amounts
{
    public partial class MoneyValue
    {
        public bool HasValue => !IsNull;
    }
}

namespace VCLib.Entities
{
    public partial class EntityData
    {
        /// <summary>The name attribute of an entity (as a path).</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey NamePath => new __n311cf7ddb24ca552cab15fc6.AttributeKey("Name");
    }
}

// Stand-in for the vendor's entity base (VCLib.Entities.EntityData) and attribute sets, the members
// that the lists call: the read of the entities along a path, and the attributes read under a path.
namespace VCLib.Entities
{
    public partial class EntityData
    {
        /// <summary>The attribute under which a path reaches the value an entity shows (its text).</summary>
        public static readonly Columns.ColumnKey ValueField = new Columns.ColumnKey("Value");

        /// <summary>Reads the entities along the path (the store gives each on first read).</summary>
        public object Load(__n311cf7ddb24ca552cab15fc6.AttributeKey path) => path?.Evaluate(this);
    }
}

namespace Attributes
{
    public partial class AttributeSet
    {
        /// <summary>The attributes read under the path.</summary>
        public AttributeSet GetChild(__n311cf7ddb24ca552cab15fc6.AttributeKey path) => GetNested(path.Text);
    }
}

// Stand-in for the vendor framework's entity base (members that the IDES services call): the value
// at the end of an attribute path, read along the references.
namespace VCLib.Entities
{
    public partial class EntityData
    {
        /// <summary>
        /// The value at the end of the path: the referenced entity for a reference, the plain value
        /// otherwise; null where a reference on the way is empty or the model gives an entity on the
        /// way no attribute of the name.
        /// </summary>
        public object GetValue(AttributeKey path)
        {
            return ReadPath(this, path);
        }

        /// <summary>The value that the path (or expression) gives for the entity.</summary>
        public object GetPathValue(AttributeKey path) => path.GetType() == typeof(AttributeKey) ? ReadPath(this, path) : path.Evaluate(this);

        /// <summary>The value at the end of the path as text, or null.</summary>
        public string GetString(AttributeKey path)
        {
            object value = ReadPath(this, path);
            return value == null ? null : System.Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>The value at the end of the path for the entity (see GetValue).</summary>
        public static object ReadPath(EntityData entity, AttributeKey path)
        {
            object value = entity;
            foreach (string name in path.Names)
            {
                EntityData current = value as EntityData;
                if (current == null || current.Definition.GetAttribute(name) == null)
                    return null;
                DataValue cell = current.Record.GetValue(name);
                value = cell is ReferenceValue reference ? reference.Entity : cell.Value;
            }
            return value;
        }
    }
}

// Stand-in for the vendor framework's entity base (members that the 009_IDES expertise code
// calls): every entity is a data element, read and written by attribute name, and its row may be
// read as a view: a class derived from the entity's own that code declares for its data name.
namespace VCLib.Entities
{
    public partial class EntityData : __n3d3c631b164801b4bfb9f42c.AddressElement
    {
        public Guid Код => Identifiers.IdValue.ToGuid(Key);

        object __n3d3c631b164801b4bfb9f42c.AddressElement.this[string attribute]
        {
            get
            {
                DataValue cell = Record.GetValue(attribute);
                return cell is ReferenceValue reference ? reference.Entity : cell.Value;
            }
            set { Record.GetValue(attribute).Value = value; }
        }

        /// <summary>Writes the value (an entity for a reference) to the attribute the key names.</summary>
        public void SetValue(__n311cf7ddb24ca552cab15fc6.AttributeKey key, object value)
        {
            EntityData owner = this;
            for (int i = 0; i < key.Names.Length - 1 && owner != null; i++)
                owner = EntityGraph.Reference(owner, key.Names[i]);
            if (owner != this)
                owner?.SetValue(new __n311cf7ddb24ca552cab15fc6.AttributeKey(key.Name), value);
            else if (value is EntityData || (value == null && Record.GetValue(key.Name) is ReferenceValue))
                EntityGraph.SetReference(this, key.Name, value as EntityData);
            else
                Record.GetValue(key.Name).Value = value;
        }

        public void SetAttrValue(__n311cf7ddb24ca552cab15fc6.AttributeKey key, object value) => SetValue(key, value);

        public object GetAttrValue(__n311cf7ddb24ca552cab15fc6.AttributeKey key) => this[key];

        /// <summary>The entity in the session (the stand-in has one, so the entity itself).</summary>
        public EntityData Clone(object session = null) => this;

        /// <summary>The value that the attribute key (or expression) gives for the entity.</summary>
        public object this[__n311cf7ddb24ca552cab15fc6.AttributeKey key] => key.Evaluate(this);

        /// <summary>The entity that the path of references (names joined by dots) reaches; the entity itself for an empty path.</summary>
        public object GetLinkedObject(string attribute)
        {
            EntityData entity = this;
            foreach (string name in (attribute ?? "").Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries))
            {
                entity = entity == null || entity.Definition.GetAttribute(name) == null ? null : EntityGraph.Reference(entity, name);
                if (entity == null)
                    return null;
            }
            return entity;
        }

        private static Dictionary<string, Type> views;

        /// <summary>
        /// The class declared with [EntityView] for the data name (a class derived from the data
        /// name's own under which code reads its rows), or null.
        /// </summary>
        public static Type FindView(string dataName)
        {
            if (dataName == null)
                return null;
            lock (typeof(EntityViewAttribute))
            {
                if (views == null)
                {
                    views = new Dictionary<string, Type>();
                    foreach (Assembly assembly in new[] { typeof(EntityData).Assembly })
                    {
                        Type[] types;
                        try
                        {
                            types = assembly.GetTypes();
                        }
                        catch (ReflectionTypeLoadException e)
                        {
                            types = e.Types;
                        }
                        foreach (Type type in types)
                            if (type != null && type.IsDefined(typeof(EntityViewAttribute), false))
                                views[((EntityViewAttribute)type.GetCustomAttributes(typeof(EntityViewAttribute), false)[0]).DataName] = type;
                    }
                }
                return views.TryGetValue(dataName, out Type view) ? view : null;
            }
        }

        /// <summary>The entity's row read as the class (a class derived from the entity's own); the entity itself when it is one already.</summary>
        public object AsType(Type type)
        {
            if (type.IsInstanceOfType(this) || !typeof(EntityData).IsAssignableFrom(type))
                return this;
            if (IsNew())
                throw new InvalidOperationException(string.Format("{0} is not saved and can't be read as {1}", this, type.Name));
            return Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public,
                null, new object[] { Definition, Partition, Key }, null);
        }

        public T As<T>() where T : EntityData => (T)AsType(typeof(T));

        /// <summary>A new entity of the data name, made as the view declared for it where there is one.</summary>
        public static EntityData CreateNew(string dataName, bool initialize)
        {
            Definitions.EntityDefinition definition = Definitions.EntityDefinition.Get(dataName) ?? throw new ArgumentException("Unknown entity " + dataName);
            Type view = FindView(definition.Name);
            if (view == null)
                return Create(definition.Name, initialize);
            EntityData entity = (EntityData)Activator.CreateInstance(view, true);
            if (initialize)
                entity.InitializeNew();
            return entity;
        }

        /// <summary>Reads the stored entity's row again by its key, dropping changes not saved; a new entity has none to read.</summary>
        public void ReadAgain()
        {
            if (IsNew())
                return;
            Record = DataStore.Current.Read(Definition, Key) ?? Record;
            OnLoaded();
        }

        /// <summary>Sets the values of the new entity (InitializeDefaults).</summary>
        internal void InitializeNew() => InitializeDefaults();

        /// <summary>The entity as the view declared for its data name (a new one: over the same record), or itself.</summary>
        public EntityData AsView()
        {
            Type view = FindView(DataName);
            return view == null ? this : IsNew() ? AsSharedView() : (EntityData)AsType(view);
        }
    }
}

namespace VCLib.Entities
{
    /// <summary>Declares the class as the view under which code reads the rows of the data name (EntityData.AsView).</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EntityViewAttribute : Attribute
    {
        public string DataName { get; }

        public EntityViewAttribute(string dataName)
        {
            DataName = dataName;
        }
    }
}

// Stand-in for the vendor framework's entity base (members that the 009_IDES handlers
// call): the model and session an entity belongs to, its fields' states, a copy read from the store,
// the entity as the view declared for its data name over the same record, and what a data element
// tells of it (name, definition, whether new or matched to the FIAS register, attributes, commands).
namespace VCLib.Entities
{
    public partial class EntityData : IDocument, __n0cd488aa23b6a7980afe474c.b4f474ccbef24128b636c2c4f66f6447
    {
        /// <summary>The model the entity belongs to (the program's one).</summary>
        public ObjectModel Model => ObjectModel.Current;

        ObjectSession IDocument.Session => ObjectSession.Current;

        Definitions.EntityDefinition IDocument.Entity => Definition;

        /// <summary>The states of the entity's fields by column.</summary>
        public EntityFieldStates Fields => new EntityFieldStates(this);

        /// <summary>Reads the stored row again where discardChanges is true; otherwise the values changed since stay as they are.</summary>
        public void Reload(bool discardChanges)
        {
            if (discardChanges && !IsNew())
                Reload();
        }

        /// <summary>Reads the stored row again, dropping the changes (a new entity stays as it is).</summary>
        public void Load()
        {
            if (!IsNew())
                Reload();
        }

        /// <summary>Another instance of the entity as it is stored (a new entity: an empty one of its data name).</summary>
        public EntityData CreateCopy()
        {
            return IsNew() ? Create(DataName, false) : (EntityData)Load(Definition, Partition, Key).AsView();
        }

        /// <summary>
        /// The entity as the view class declared for its data name (EntityData.RegisterView), over this
        /// same record, so that what is written through the view is written to this entity; the entity
        /// itself where no view is declared or it is one already.
        /// </summary>
        public EntityData AsSharedView()
        {
            Type view = FindView(DataName);
            if (view == null || view.IsInstanceOfType(this))
                return this;
            SerializationInfo info = new SerializationInfo(view, new FormatterConverter());
            info.AddValue("DataName", Definition.Name);
            info.AddValue("Record", Record);
            EntityData shared = (EntityData)Activator.CreateInstance(view,
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public,
                null, new object[] { info, new StreamingContext(StreamingContextStates.Other) }, null);
            shared.Partition = Partition;
            EntityGraph.Share(this, shared);
            return shared;
        }

        string __n3d3c631b164801b4bfb9f42c.AddressElement.ProcessName => DataName;

        int __n3d3c631b164801b4bfb9f42c.AddressElement.EntityId => Definition.Id;

        bool __n3d3c631b164801b4bfb9f42c.AddressElement.State => IsNew();

        bool __n3d3c631b164801b4bfb9f42c.AddressElement.IsMatched() => IsNew() && Definition.GetAttribute("AddrObjectID") != null && !Record.GetValue("AddrObjectID").IsNull;

        string __n3d3c631b164801b4bfb9f42c.AddressElement.EntityName => DataName;

        __nd98599f87f6c9169782301b5.AttributeCollector __n3d3c631b164801b4bfb9f42c.AddressElement.CollectAttributes(VCLib.Common.AttributeFilter filter)
        {
            __nd98599f87f6c9169782301b5.AttributeCollector collector = new __nd98599f87f6c9169782301b5.AttributeCollector();
            for (Definitions.EntityDefinition definition = Definition; definition != null; definition = definition.BaseEntity)
                foreach (Attributes.AttributeDefinition attribute in definition.Attributes)
                    if (filter == null || filter.Accepts(attribute))
                        collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(attribute.Name));
            return collector;
        }

        VCLib.Common.IEntityCommand __n3d3c631b164801b4bfb9f42c.AddressElement.CreateInsertCommand() => new VCLib.Common.SaveEntityCommand(this);

        VCLib.Common.IEntityCommand __n3d3c631b164801b4bfb9f42c.AddressElement.CreateUpdateCommand() => new VCLib.Common.SaveEntityCommand(this);
    
    }
}
