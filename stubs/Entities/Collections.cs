// Stand-in for the vendor framework's inverse-reference collections: the rows of another entity
// (and of the entities derived from it) whose reference column points at this record.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Definitions;
using InverseReferences;
using VCLib.Entities;

namespace Acts
{
    [Serializable]
    public partial class EntityCollection : DataValue, IEnumerable<EntityData>
    {
        private InverseReferenceAttribute Attribute => (InverseReferenceAttribute)Record.Definition.GetAttribute(Column);

        public EntityDefinition ItemDefinition => Attribute.BackReference.Entity;

        public List<EntityData> Items
        {
            get
            {
                if (Attribute.BackReference == null)
                    return new List<EntityData>();
                // The rows of the item entity are those of the entities derived from it too.
                List<EntityDefinition> entities = ItemDefinition.WithDerived.ToList();
                List<EntityData> items = Record.Key == null ? new List<EntityData>()
                    : Ordered(entities.SelectMany(entity => Record.Store.Select(entity, row => Equals(row.Get(Attribute.BackReference.Name), Record.Key))).Select(Known).ToList());
                // A new row being saved together with this (new) owner is one of its rows already.
                lock (EntityData.Saving)
                    items.AddRange(EntityData.Saving.Where(e => e.IsNew() && entities.Contains(e.Definition)
                        && e.Record.Get(Attribute.BackReference.Name) is EntityData owner && owner.Record == Record));
                // So is a row added to the collection and not yet saved.
                lock (Added)
                    if (Added.TryGetValue(Record, out List<EntityData> added))
                        items.AddRange(added.Where(e => e.IsNew() && entities.Contains(e.Definition)
                            && Equals(e.Record.Get(Attribute.BackReference.Name), Record.Key) && !items.Contains(e)));
                // To the watchers of its kernel insert, a new row, and a new row that it references (saved with it), is one of its owner's rows.
                if (VCLib.Common.ProcessRegistry.ProcessBefore is VCLib.Common.Process kernel && kernel.Name == "KERNEL_INSERT" && (kernel["Argument"] as Collections2.QueryResult)?.Entity is EntityData inserted)
                    items.AddRange(new[] { inserted }.Concat(inserted.Record.Values.Values.OfType<EntityData>()).Distinct().Where(e => e.IsNew() && entities.Contains(e.Definition) && !items.Contains(e)
                        && (e.Record.Get(Attribute.BackReference.Name) is EntityData owner ? owner.Record == Record || (Record.Key != null && Equals(owner.Key, Record.Key)) : Record.Key != null && Equals(e.Record.Get(Attribute.BackReference.Name), Record.Key))).ToList());
                return items;
            }
        }

        [NonSerialized] private Dictionary<(string, object), EntityData> known;

        /// <summary>The instance this collection gave before for the row's entity and key (one instance a row, as the rows are compared by instance), else the row.</summary>
        private EntityData Known(EntityData row)
        {
            known = known ?? new Dictionary<(string, object), EntityData>();
            if (known.TryGetValue((row.DataName, row.Key), out EntityData given))
                return given;
            return known[(row.DataName, row.Key)] = row;
        }

        public int Count => Items.Count;

        public EntityData this[int index] => Items[index];

        public IEnumerator<EntityData> GetEnumerator() => Items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    [Serializable] public class ActCollection : EntityCollection { }
    [Serializable] public partial class EntityList : EntityCollection { }
    [Serializable] public class RecordCollection : EntityCollection { }
    [Serializable] public class ObjectList : EntityCollection { }
    [Serializable] public class ChildCollection : EntityCollection { }
    [Serializable] public class EntitySet : EntityCollection { }
    [Serializable] public class LinkedItems : EntityCollection { }
}
