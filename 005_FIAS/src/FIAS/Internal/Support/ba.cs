namespace Fias.Internal.Support
{
    internal static partial class ba
    {
        /// <summary>The value of the process's parameter, or null.</summary>
        internal static object e89451b65a29482fa78502e0d07caa02(VCLib.Common.Process process, string name) => process[name];
    }
}
