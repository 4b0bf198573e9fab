// Stand-in for the vendor framework's keyed holders (members that the 009_IDES holders of group u
// call): the items replaced at once.
using System.Collections.Generic;
using VCLib.Common;

namespace Runtime2
{
    public partial class RecordMap<TKey, TValue>
    {
        /// <summary>Replaces the items by the given ones.</summary>
        protected void Fill(Dictionary<string, object> parameters, IDictionary<TKey, TValue> items)
        {
            innerHashtable.Clear();
            foreach (KeyValuePair<TKey, TValue> item in items)
                innerHashtable[item.Key] = item.Value;
        }
    }
}
