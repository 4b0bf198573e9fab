namespace Core.Holders
{
    public static partial class ov
    {
        /// <summary>The empty process (BLANK_PROCESS) into which processes like the first are gathered to run as one.</summary>
        public static global::VCLib.Common.Process a8d2dfbb24d9475882d1e37d97b4fa56(global::VCLib.Common.Process first, bool interactive) => new global::VCLib.Common.Process("BLANK_PROCESS") { Interactive = interactive };
    }
}
