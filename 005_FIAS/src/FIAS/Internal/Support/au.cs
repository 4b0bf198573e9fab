namespace Fias.Internal.Support
{
    internal static partial class au
    {
        /// <summary>The process's argument (what it was given to work on).</summary>
        internal static object ln(VCLib.Common.Process process) => process["Argument"];
    }
}
