namespace Fias.Internal.Support
{
    internal static partial class av
    {
        /// <summary>The name of the process.</summary>
        internal static string lp(VCLib.Common.Process process) => process.Name;
    }
}
