// Stand-in for the vendor framework's tools (VCLib.Tools, members that the IDES services call): one
// lock object per key, so that work on one key runs one at a time.
using System.Collections.Generic;

namespace VCLib.Tools
{
    public partial class KeyedLocker<TKey>
    {
        private readonly Dictionary<TKey, object> locks = new Dictionary<TKey, object>();

        /// <summary>The lock object of the key (the same object for the same key).</summary>
        public object Get(TKey key)
        {
            lock (locks)
            {
                if (!locks.TryGetValue(key, out object item))
                    locks[key] = item = new object();
                return item;
            }
        }
    }
}

namespace VCLib.Tools
{
    public static partial class TextChecks
    {
        /// <summary>Whether the text is null, empty or white space.</summary>
        public static bool IsEmpty(this string text) => string.IsNullOrWhiteSpace(text);
    }
}
