// Stand-in for the vendor framework's holders (members that the 009_IDES holders call):
// the holder's state and name (as a component), and a load run again under its lock.
using System.Collections.Generic;
using VCLib.Common;

namespace Runtime2
{
    public abstract partial class RecordMapBase : IComponent
    {
        /// <summary>Loaded once the items have been read; the holder never stays in an error state (a failed load throws).</summary>
        public ProcessState State => loaded ? ProcessState.Loaded : ProcessState.NotLoaded;

        /// <summary>The holder as a component: its caption is its description, else its class name.</summary>
        public ComponentInfo Info => new ComponentInfo(string.IsNullOrEmpty(Description) ? GetType().Name : Description);

        /// <summary>Reads the items again (the holder's load decides what changed), under the holder's lock.</summary>
        public void Synchronize()
        {
            lock (SyncRoot)
            {
                loaded = true;
                LoadItems(new Dictionary<string, object>());
            }
        }
    }
}
