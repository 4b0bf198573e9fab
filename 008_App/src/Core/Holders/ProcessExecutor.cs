namespace Core.Holders
{
    public static partial class ProcessExecutor
    {
        /// <summary>Runs the process with the handler registered under its name.</summary>
        public static global::VCLib.Common.ProcessOutput Execute(global::VCLib.Common.Process process) => global::VCLib.Common.ProcessRegistry.Run(process);
    }
}
