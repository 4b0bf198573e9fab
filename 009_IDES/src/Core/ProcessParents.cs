namespace Core
{
    public static partial class ProcessParents
    {
        /// <summary>The process the process was added to; the process itself where it has none and orSelf is true.</summary>
        public static VCLib.Common.Process Get(VCLib.Common.Process process, bool orSelf) => process.Previous ?? (orSelf ? process : null);
    }
}
