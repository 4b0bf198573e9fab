// DataLayer proxy aor

namespace DataLayer
{
    public static partial class aor
    {
        /// <summary>
        /// Follows the Previous links back to the first process in the chain, and a null process
        /// throws.
        /// </summary>
        public static VCLib.Common.Process ivu(VCLib.Common.Process process) { while (process.Previous != null) process = process.Previous; return process; }
    }
}
