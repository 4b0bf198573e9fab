/*
 * Starts a process by passing it, with its host, progress object, callback handler and state,
 * unchanged to ProcessLauncher.Launch.
 */
namespace Core.Holders
{
    public static partial class qc
    {
        public static void eep(global::VCLib.Common.Process process, global::__n1935857bf82fb69d6fe3c279.__nf246da0f5194cea0aa78c189 host, object progress, global::Processing.ProcessHandlerBase callback, object state) => ProcessLauncher.Launch(process, host, progress, callback, state);
    }
}
