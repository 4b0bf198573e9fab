/*
 * Returns the Result held by the process output.
 */
namespace Core.Holders
{
    public static partial class pp
    {
        public static object ede(global::VCLib.Common.ProcessOutput output, global::VCLib.Common.Process process) => output.Result;
    }
}
