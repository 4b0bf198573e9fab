// Stand-in for the vendor framework's entity base (members that the 009_IDES expertise code
// calls): every entity is a data element, read and written by attribute name, and its row may be
// read as a view: a class derived from the entity's own that code declares for its data name.
using System;
using System.Collections.Generic;
using System.Reflection;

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

        /// <summary>The entity as the view declared for its data name, or itself.</summary>
        public EntityData AsView()
        {
            Type view = FindView(DataName);
            return view == null ? this : (EntityData)AsType(view);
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
