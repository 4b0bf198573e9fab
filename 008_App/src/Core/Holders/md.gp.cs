namespace Core.Holders
{
    public static partial class md
    {
        /// <summary>Schedules the process: the registry runs it later, in the background.</summary>
        public static void dxa(global::VCLib.Common.Process process) => global::VCLib.Common.ProcessRegistry.Schedule(process);
    }
}
