namespace Core.Holders
{
    public static partial class md
    {
        /// <summary>Runs the process with the handler registered under its name, then the processes appended to it.</summary>
        public static global::VCLib.Common.ProcessOutput c54292c4b9e94598b010b507dc7a76c9(global::VCLib.Common.Process process) => process.Run();
    }
}

namespace Core.Holders
{
    public static partial class md
    {
        /// <summary>Schedules the process: the registry runs it later, in the background.</summary>
        public static void dxa(global::VCLib.Common.Process process) => global::VCLib.Common.ProcessRegistry.Schedule(process);
    }
}
