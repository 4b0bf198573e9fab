namespace Fias.Internal.Support
{
    internal static partial class fb
    {
        /// <summary>Gives the value back as the process's result.</summary>
        internal static void sv(VCLib.Common.ProcessOutput output, VCLib.Common.Process process, object value) => output.Result = value;
    }
}
