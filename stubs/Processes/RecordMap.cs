using System.Threading;
using System.Collections.Generic;
using VCLib.Common;

// Stand-in for the vendor framework's holders (members that the FIAS version holder uses): the
// holder's reader/writer lock and the items dropped by the base's part of a reset.
namespace Runtime2
{
    public abstract partial class RecordMapBase
    {
        /// <summary>The lock that readers and writers of the holder's items take.</summary>
        public ReaderWriterLock ItemsLock { get; } = new ReaderWriterLock();
    }

    public partial class RecordMap<TKey, TValue>
    {
        /// <summary>The base's reset: drops the items.</summary>
        public void ClearInnerItems()
        {
            innerHashtable.Clear();
        }
    }
}

// Stand-in for the vendor framework's keyed holders (members that the 009_IDES holders
// call): the items replaced at once.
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
