// Stand-in for the vendor framework's process cache holders: a holder of the processes that run now,
// by the key of what they run for, described by its constructor.
public partial class ProcessCacheBase<TKey, TValue> : Runtime2.RecordMap<TKey, TValue>
{
    public ProcessCacheBase(string description)
    {
        Description = description;
    }
}
