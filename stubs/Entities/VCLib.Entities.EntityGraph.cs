// Stand-in for the vendor framework's loaded entity graph (an apartment's unit of work): the
// entities that code reaches from an entity through its references and collections are kept, so
// that each link gives the same instance every time and a change made through it stays; saving
// the entity saves every changed or new entity reached from it that way.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using InverseReferences;

namespace VCLib.Entities
{
    public static partial class EntityGraph
    {
        private sealed class Links
        {
            public readonly Dictionary<string, EntityData> References = new Dictionary<string, EntityData>();
            public readonly Dictionary<string, List<EntityData>> Collections = new Dictionary<string, List<EntityData>>();
        }

        private static readonly ConditionalWeakTable<EntityData, Links> table = new ConditionalWeakTable<EntityData, Links>();

        private static Links Of(EntityData entity) => table.GetValue(entity, e => new Links());

        /// <summary>The entity that the reference column points at (null for none); the same instance while the column keeps pointing at it (a stored row: the session's instance of it).</summary>
        public static EntityData Reference(EntityData owner, string column)
        {
            if (owner == null)
                return null;
            ReferenceValue cell = (ReferenceValue)owner.Record.GetValue(column);
            object raw = cell.Value;
            Links links = Of(owner);
            lock (links)
            {
                if (links.References.TryGetValue(column, out EntityData known) && known != null
                    && (ReferenceEquals(raw, known) || (known.Key != null && Equals(Normalize(raw), Normalize(known.Key)))))
                    return known;
                EntityData entity = raw == null ? null : raw is EntityData ? cell.Entity.AsView() : owner.Record.Store.Shared(cell.Entity?.AsView());
                links.References[column] = entity;
                return entity;
            }
        }

        /// <summary>Points the reference column at the entity (or at none).</summary>
        public static void SetReference(EntityData owner, string column, EntityData target)
        {
            owner.Record.GetValue(column).Value = target;
            Links links = Of(owner);
            lock (links)
                links.References[column] = target;
        }

        /// <summary>The entities of the collection column (rows whose back reference points at the owner), the same list each time.</summary>
        public static List<EntityData> Items(EntityData owner, string column)
        {
            Links links = Of(owner);
            lock (links)
            {
                if (!links.Collections.TryGetValue(column, out List<EntityData> items))
                {
                    items = owner.IsNew() ? new List<EntityData>()
                        : ((Acts.EntityCollection)owner.Record.GetValue(column)).Items.Select(e => e.AsView()).ToList();
                    InverseReferenceAttribute attribute = Collection(owner, column);
                    foreach (EntityData item in items)
                        if (attribute.BackReference != null)
                            Of(item).References[attribute.BackReference.Name] = owner;
                    links.Collections[column] = items;
                }
                return items;
            }
        }

        /// <summary>A new entity of the collection's item entity, its back reference set to the owner, added to the collection.</summary>
        public static EntityData AddNew(EntityData owner, string column)
        {
            InverseReferenceAttribute attribute = Collection(owner, column);
            return Add(owner, column, EntityData.CreateNew(attribute.BackReference.Entity.Name, true));
        }

        /// <summary>A new entity of the class (a class of the collection's item entity), its back reference set to the owner, added to the collection.</summary>
        public static T AddNew<T>(EntityData owner, string column) where T : EntityData
        {
            T item = (T)Activator.CreateInstance(typeof(T), true);
            item.InitializeNew();
            return (T)Add(owner, column, item);
        }

        private static EntityData Add(EntityData owner, string column, EntityData item)
        {
            InverseReferenceAttribute attribute = Collection(owner, column);
            SetReference(item, attribute.BackReference.Name, owner);
            Items(owner, column).Add(item);
            return item;
        }

        /// <summary>The entities of the collection read as the class (a class of the collection's item entity); the graph keeps them so from then on.</summary>
        public static List<T> Items<T>(EntityData owner, string column) where T : EntityData
        {
            List<EntityData> items = Items(owner, column);
            lock (Of(owner))
            {
                for (int i = 0; i < items.Count; i++)
                    if (!(items[i] is T))
                        items[i] = (T)items[i].AsType(typeof(T));
                return items.Cast<T>().ToList();
            }
        }

        /// <summary>Takes the entity out of the owner's collection (the row itself stays until it is deleted).</summary>
        public static void Remove(EntityData owner, string column, EntityData item)
        {
            Items(owner, column).Remove(item);
        }

        private static InverseReferenceAttribute Collection(EntityData owner, string column)
        {
            return owner.Definition.GetAttribute(column) as InverseReferenceAttribute
                ?? throw new ArgumentException(string.Format("{0} has no collection {1}", owner.DataName, column));
        }

        private static object Normalize(object value)
        {
            if (value is EntityData entity)
                value = entity.Key;
            return value is int || value is short || value is decimal ? (object)Convert.ToInt64(value) : value;
        }

        /// <summary>The entity and the entities reached from it through the links that code followed.</summary>
        public static List<EntityData> Reached(EntityData root)
        {
            var result = new List<EntityData>();
            var seen = new HashSet<EntityData>();
            var queue = new Queue<EntityData>();
            queue.Enqueue(root);
            while (queue.Count > 0)
            {
                EntityData entity = queue.Dequeue();
                if (entity == null || !seen.Add(entity))
                    continue;
                result.Add(entity);
                if (!table.TryGetValue(entity, out Links links))
                    continue;
                lock (links)
                {
                    foreach (EntityData target in links.References.Values)
                        queue.Enqueue(target);
                    foreach (List<EntityData> items in links.Collections.Values)
                        foreach (EntityData item in items)
                            queue.Enqueue(item);
                }
            }
            return result;
        }

        public static bool IsChanged(EntityData entity) => entity.IsNew() || entity.Record.HasChanges;

        /// <summary>Whether the entity (and, when deep, an entity reached from it) is new or changed.</summary>
        public static bool HasChanges(EntityData root, bool deep)
        {
            return deep ? Reached(root).Any(IsChanged) : IsChanged(root);
        }

        /// <summary>Saves the entity and every new or changed entity reached from it, with the rows added to their collections.</summary>
        public static void SaveChanges(EntityData root)
        {
            foreach (EntityData entity in Reached(root))
            {
                if (IsChanged(entity))
                    entity.Save();
                if (Acts.EntityCollection.Added.TryGetValue(entity.Record, out List<EntityData> added))
                    lock (Acts.EntityCollection.Added)
                    {
                        foreach (EntityData item in added.Where(IsChanged))
                        {
                            // A row added while its owner was new points at the owner once the owner has its key.
                            foreach (InverseReferenceAttribute collection in entity.Definition.Attributes.OfType<InverseReferenceAttribute>())
                                if (collection.BackReference != null && item.Definition.GetAttribute(collection.BackReference.Name) == collection.BackReference && item.Record.Get(collection.BackReference.Name) == null)
                                    item.Record.Set(collection.BackReference.Name, entity.Key);
                            item.Save();
                        }
                        added.Clear();
                    }
            }
        }
    }
}

namespace VCLib.Entities
{
    /// <summary>The entities of an entity's collection attribute, as the graph keeps them (EntityGraph.Items).</summary>
    public partial class LinkedCollection : IEnumerable<EntityData>
    {
        public EntityData Owner { get; }
        public string Column { get; }

        public LinkedCollection(EntityData owner, string column)
        {
            Owner = owner;
            Column = column;
        }

        public List<EntityData> Items => EntityGraph.Items(Owner, Column);

        public int Count => Items.Count;

        /// <summary>A new entity of the collection, its back reference set to the owner.</summary>
        public virtual EntityData AddNew() => EntityGraph.AddNew(Owner, Column);

        public virtual IEnumerator<EntityData> GetEnumerator() => Items.ToList().GetEnumerator();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>The entities of an entity's collection attribute read as the class T (EntityGraph.Items of T).</summary>
    public partial class LinkedCollection<T> : LinkedCollection where T : EntityData
    {
        public LinkedCollection(EntityData owner, string column) : base(owner, column)
        {
        }

        public override EntityData AddNew() => EntityGraph.AddNew<T>(Owner, Column);

        public override IEnumerator<EntityData> GetEnumerator() => EntityGraph.Items<T>(Owner, Column).GetEnumerator();
    }
}
