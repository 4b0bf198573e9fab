using System;
using System.Diagnostics;

namespace IDES.ServerApp
{
    /// <summary>The server's trace: what the modules and services write goes to the console.</summary>
    internal static class TracerHelper
    {
        internal static void InitializeTrace()
        {
            foreach (TraceListener listener in Trace.Listeners)
                if (listener is ConsoleTraceListener)
                    return;
            Trace.Listeners.Add(new ConsoleTraceListener());
            Trace.AutoFlush = true;
        }
    }
}
