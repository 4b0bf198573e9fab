// Stand-in for the vendor framework's process host (an obfuscated namespace): the place a process
// started in the background belongs to, whose thread gets the process's output back.
using System;
using System.Threading;

namespace __n1935857bf82fb69d6fe3c279
{
    public partial class __nf246da0f5194cea0aa78c189
    {
        private readonly SynchronizationContext context;

        /// <summary>A host on the calling thread (a window's thread when made there).</summary>
        public __nf246da0f5194cea0aa78c189()
        {
            context = SynchronizationContext.Current;
        }

        /// <summary>Runs the action on the host's thread, or at once where the thread has no context.</summary>
        public void Post(Action action)
        {
            if (context == null)
                action();
            else
                context.Post(state => action(), null);
        }
    }
}
