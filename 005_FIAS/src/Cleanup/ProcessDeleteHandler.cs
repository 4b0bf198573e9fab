/*
 * Deletes a process's file when it is saved, but only if the registry holds file information for
 * that process; every other stage is ignored.
 */
using VCLib.Common;
namespace Cleanup
{
    internal class ProcessDeleteHandler : ProcessEventHandlerBase
    {
         public override void OnProcess(ProcessStage stage, VCLib.Common.Process process, VCLib.Common.ProcessOutput output)
        {
            if (stage == ProcessStage.Save)
            {
                if (ProcessRegistry.GetInfo(process) is ProcessFileInfo fileInfo)
                {
                    fileInfo = ((ProcessFileInfo)ProcessRegistry.GetInfo(process));
                    // The path to delete comes from ProcessPaths, not from the registry entry.
                    FileSystem.Execute(ProcessPaths.GetPath(process), "Delete");
                }
            }
        }
    }
}
