namespace MedicalRequests
{
    /// <summary>The processes that the forming of medical requests hands back to run after it.</summary>
    internal static partial class ProcessFactory
    {
        /// <summary>The process that deletes the entity's row (KERNEL_DELETE).</summary>
        public static VCLib.Common.Process CreateDeleteProcess(VCLib.Entities.EntityData entity) => VCLib.Common.KernelProcesses.Delete(entity);
    }
}
