namespace Core.Holders
{
    public static partial class ProcessLauncher
    {
        /// <summary>
        /// Schedules the process and hands its output to the callback's HandleProcessOutput, on the
        /// host's thread when a host is given. Neither of the two other arguments is used.
        /// </summary>
        public static void Launch(global::VCLib.Common.Process process, global::__n1935857bf82fb69d6fe3c279.__nf246da0f5194cea0aa78c189 host, object progress, global::Processing.ProcessHandlerBase callback, object state)
        {
            global::VCLib.Common.ProcessRegistry.Schedule(process).ContinueWith(task =>
            {
                if (callback == null)
                    return;
                if (host == null)
                    callback.HandleProcessOutput(process, task.Result);
                else
                    host.Post(() => callback.HandleProcessOutput(process, task.Result));
            });
        }
    }
}
