using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace IDES.Entities
{
    /// <summary>
    /// The entities of a data name whose reference attribute points at an owner entity, read from the
    /// store once, with the items added or removed since; SaveChanges writes them.
    /// </summary>
    public partial class EntityItems : IEnumerable<EntityData>
    {
        private readonly EntityData owner;
        private readonly string itemName;
        private readonly string backReference;
        private List<EntityData> items;
        private readonly List<EntityData> removed = new List<EntityData>();

        public EntityItems(EntityData owner, string itemName, string backReference)
        {
            this.owner = owner;
            this.itemName = itemName;
            this.backReference = backReference;
        }

        private List<EntityData> Items
        {
            get
            {
                if (items == null)
                {
                    Definitions.EntityDefinition definition = Definitions.EntityDefinition.Get(itemName)
                        ?? throw new ArgumentException("Unknown entity " + itemName);
                    items = owner.Key == null ? new List<EntityData>()
                        : DataStore.Current.Select(definition, row => Equals(row.Get(backReference), owner.Key));
                }
                return items;
            }
        }

        public int Count => Items.Count;

        public EntityData this[int index] => Items[index];

        /// <summary>
        /// A new item pointing at the owner; it is saved with SaveChanges, or after the handler of the
        /// process that runs now (with the owner's own save).
        /// </summary>
        public EntityData AddNew()
        {
            EntityData item = EntityData.Create(itemName, true);
            item.Record.GetValue(backReference).Value = owner;
            Items.Add(item);
            VCLib.Common.ProcessRegistry.CurrentProcess?.AddCommand(new Services.SaveOperation(item));
            return item;
        }

        /// <summary>Reads the items again from the store (the columns: the store reads whole rows).</summary>
        public void Load(VCLib.Server.ColumnList columns)
        {
            items = null;
            removed.Clear();
        }

        /// <summary>Takes the item out; SaveChanges deletes it from the store.</summary>
        public void Remove(EntityData item)
        {
            if (Items.Remove(item) && !item.IsNew())
                removed.Add(item);
        }

        /// <summary>The first item whose attribute of the name holds the value (an entity compared by key).</summary>
        public EntityData Find(object value, string attribute)
        {
            object key = value is EntityData entity ? entity.Key : value;
            return Items.FirstOrDefault(item =>
            {
                object held = item.Record.Get(attribute);
                return Equals(held is EntityData e ? e.Key : held, key);
            });
        }

        /// <summary>Orders the items by the values of the attribute paths, each ascending or not.</summary>
        public void Sort(List<AttributeKey> keys, List<bool> ascending)
        {
            IOrderedEnumerable<EntityData> ordered = null;
            for (int i = 0; i < keys.Count; i++)
            {
                AttributeKey key = keys[i];
                // A path that starts at the owner's collection attribute reads its last attribute on the item.
                AttributeKey onItem = new AttributeKey(key.Name);
                bool up = i >= ascending.Count || ascending[i];
                Func<EntityData, object> value = item => VCLib.Expressions.Comparison.Plain(onItem.Evaluate(item));
                ordered = ordered == null
                    ? (up ? Items.OrderBy(value, Comparer.Instance) : Items.OrderByDescending(value, Comparer.Instance))
                    : (up ? ordered.ThenBy(value, Comparer.Instance) : ordered.ThenByDescending(value, Comparer.Instance));
            }
            if (ordered != null)
                items = ordered.ToList();
        }

        /// <summary>Saves the items added or changed and deletes those removed.</summary>
        public void SaveChanges()
        {
            if (items != null)
                foreach (EntityData item in items)
                    if (item.IsNew() || item.Record.HasChanges)
                        item.Save();
            foreach (EntityData item in removed)
                item.Delete();
            removed.Clear();
        }

        public IEnumerator<EntityData> GetEnumerator() => Items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>Orders values with nulls first.</summary>
        private sealed class Comparer : IComparer<object>
        {
            public static readonly Comparer Instance = new Comparer();

            public int Compare(object a, object b)
            {
                if (a == null || b == null)
                    return a == null ? (b == null ? 0 : -1) : 1;
                return ((IComparable)a).CompareTo(b);
            }
        }
    }
}
