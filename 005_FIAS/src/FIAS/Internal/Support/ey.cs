namespace Fias.Internal.Support
{
    internal static partial class ey
    {
        /// <summary>Marks the process to run its second step (Complete) after Execute.</summary>
        internal static void sq(VCLib.Common.Process process, bool value) => process.NeedFinally = value;
    }
}
