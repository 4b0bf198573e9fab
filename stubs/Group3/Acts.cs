// Stand-in for the vendor framework's inverse-reference collections under the further names that
// the entities of group 3 give them (the collection itself is Acts.EntityCollection, stubs/Entities),
// and the column that holds a list of strings.
using System;
using System.Collections;
using System.Collections.Generic;
using VCLib.Entities;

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
