// Stand-in for the vendor framework's holders (Runtime2): a keyed cache of the entities of one
// data name (or of other values), loaded on first use, that a module registers by type and that
// may watch processes like any process handler.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Runtime2
{
    public abstract partial class RecordMapBase : Processing.ProcessHandlerBase
    {
        private readonly object sync = new object();
        private bool loaded;

        /// <summary>What the holder keeps, as its constructor describes it.</summary>
        public string Description { get; set; }

        public object SyncRoot => sync;

        /// <summary>Loads the holder's items once, at first use.</summary>
        public void EnsureLoaded()
        {
            lock (sync)
            {
                if (loaded)
                    return;
                loaded = true;
                LoadItems(new Dictionary<string, object>());
            }
        }

        /// <summary>Drops the items; the next use loads them again from the store.</summary>
        public virtual void Reload()
        {
            lock (sync)
            {
                ClearItems();
                loaded = false;
            }
        }

        protected abstract void LoadItems(Dictionary<string, object> parameters);

        protected abstract void ClearItems();

        /// <summary>Takes the holder for reading (loading it first if needed) until Exit.</summary>
        public void Enter()
        {
            EnsureLoaded();
            Monitor.Enter(sync);
        }

        public void Exit()
        {
            Monitor.Exit(sync);
        }
    }

    public partial class RecordMap<TKey, TValue> : RecordMapBase
    {
        protected Dictionary<TKey, TValue> innerHashtable = new Dictionary<TKey, TValue>();

        protected override void LoadItems(Dictionary<string, object> parameters)
        {
        }

        protected override void ClearItems()
        {
            innerHashtable.Clear();
        }

        /// <summary>The item of the key, or the type's default (null) when the holder has none.</summary>
        public TValue Find(TKey key)
        {
            EnsureLoaded();
            lock (SyncRoot)
                return key != null && innerHashtable.TryGetValue(key, out TValue value) ? value : default(TValue);
        }

        public bool ContainsKey(TKey key)
        {
            EnsureLoaded();
            lock (SyncRoot)
                return key != null && innerHashtable.ContainsKey(key);
        }

        public TValue this[TKey key]
        {
            get
            {
                EnsureLoaded();
                lock (SyncRoot)
                    return innerHashtable.TryGetValue(key, out TValue value) ? value
                        : throw new KeyNotFoundException(string.Format("{0} has no item {1}", GetType().Name, key));
            }
        }

        public TValue GetItem(TKey key) => this[key];

        /// <summary>The items, as they are now.</summary>
        public List<TValue> GetValues()
        {
            EnsureLoaded();
            lock (SyncRoot)
                return new List<TValue>(innerHashtable.Values);
        }

        public int Count
        {
            get
            {
                EnsureLoaded();
                lock (SyncRoot)
                    return innerHashtable.Count;
            }
        }
    }
}
