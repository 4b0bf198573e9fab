// DataLayer proxy ahq

namespace DataLayer
{
    public static partial class ahq
    {
        /// <summary>The kernel process that carries the change notice.</summary>
        public static VCLib.Common.Process ies(__n1858a24df5b34e569d16809f.d91399486114469ab4b4fe54488106e3 changes) => new VCLib.Common.Process("KERNEL_PROCESS", changes);
    }
}
