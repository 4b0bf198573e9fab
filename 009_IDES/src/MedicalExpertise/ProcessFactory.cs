namespace MedicalExpertise
{
    /// <summary>The save processes that the medical expertise hands back to run after it.</summary>
    internal static partial class ProcessFactory
    {
        /// <summary>The process that saves the new entity (KERNEL_INSERT).</summary>
        public static VCLib.Common.Process CreateInsertProcess(VCLib.Entities.EntityData entity) => VCLib.Common.KernelProcesses.Save(entity);
    }
}
