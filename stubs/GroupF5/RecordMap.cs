// Stand-in for the vendor framework's holders (members that the FIAS version holder uses): the
// holder's reader/writer lock and the items dropped by the base's part of a reset.
using System.Threading;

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
