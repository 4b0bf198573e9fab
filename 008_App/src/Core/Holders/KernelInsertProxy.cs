namespace Core.Holders
{
    public static partial class KernelInsertProxy
    {
        /// <summary>The KERNEL_INSERT process that announces the rows of the change set (its argument).</summary>
        public static global::VCLib.Common.Process CreateProcess(global::VCLib.Collections.KernelChangeSet changes) => new global::VCLib.Common.Process("KERNEL_INSERT", changes);
    }
}
