using System;
using System.Collections.Generic;
using VCLib.Entities;
using System.Collections;

// Stand-in for the vendor framework's inverse-reference collections under the further names that
// the entities give them (the collection itself is Acts.EntityCollection, stubs/Entities).
namespace Acts
{
    [Serializable] public partial class ContractorList : EntityCollection { }
    [Serializable] public partial class UserSet : EntityCollection { }
    [Serializable] public partial class WarrantyProgramPolicyCategoryServiceList : EntityCollection { }

    /// <summary>A list of items; a calculated list holds the items that its rule added.</summary>
    [Serializable]
    public partial class ItemList : EntityCollection
    {
        public readonly List<EntityData> Added = new List<EntityData>();
    }
}

// Stand-in for the vendor framework's inverse-reference collections under the further names that
// the entities give them (the collection itself is Acts.EntityCollection, stubs/Entities),
// and the column that holds a list of strings.
namespace Acts
{
    [Serializable] public partial class ContractSubjectCollection : EntityCollection { }
    [Serializable] public partial class RecordList : EntityCollection { }
    [Serializable] public partial class __n6dd83a1ec8cacde950e9d00f : EntityCollection { }

    /// <summary>A column that holds a list of strings (kept as one text, a line per string).</summary>
    [Serializable]
    public partial class StringsCollection : DataValue, IEnumerable<string>
    {
        public List<string> Items => Value == null ? new List<string>() : new List<string>(((string)Value).Split('\n'));

        public int Count => Items.Count;

        public void Add(string item)
        {
            List<string> items = Items;
            items.Add(item);
            Value = string.Join("\n", items);
        }

        public IEnumerator<string> GetEnumerator() => Items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

// Stand-in for the vendor framework's inverse-reference collections under the further names that
// the entities give them (the collection itself is Acts.EntityCollection, stubs/Entities).
namespace Acts
{
    [Serializable] public partial class ReferenceAttribute : EntityCollection { }
    [Serializable] public partial class DetailList : EntityCollection { }
}

// Stand-in for the vendor framework's inverse-reference collections under the further names that
// the entities give them (the collection itself is Acts.EntityCollection, stubs/Entities).
namespace Acts
{
    [Serializable] public partial class UnitHistory : EntityCollection { }
    [Serializable] public partial class ActList : EntityCollection { }
    [Serializable] public partial class CaseCollection : EntityCollection { }
    [Serializable] public partial class DetailsDescriptor : EntityCollection { }
    [Serializable] public partial class ProgramInfoCollection : EntityCollection { }
    [Serializable] public partial class InsurerPolicys : EntityCollection { }
    [Serializable] public partial class ScheduledPaymentList : EntityCollection { }
    [Serializable] public partial class RelationList : EntityCollection { }
}
