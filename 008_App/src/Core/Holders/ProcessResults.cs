/*
 * Returns the Result held by a process output, as a plain object.
 */
namespace Core.Holders
{
    public static partial class ProcessResults
    {
        public static object GetResult(global::VCLib.Common.ProcessOutput output, global::VCLib.Common.Process process) => output.Result;
    }
}
