using System.Windows.Forms;
using VCLib.Common;
using VCLib.Entities;

namespace Ides.Processes.UniteObjects
{
    /// <summary>
    /// Runs the unite of objects on the server's handler (UniteObjectsServerProcessName): the object
    /// that stays is the process's input, the objects merged into it its sub-processes.
    /// </summary>
    internal static class UniteObjectsHelper
    {
        public static void Begin(Process process, ProcessOutput output)
        {
            Process server = new Process("UniteObjectsServerProcessName", (process.Value as EntityData)?.Key);
            foreach (Process next in process.SubProcesses)
                server.AddSubprocess(next);
            ProcessOutput result = ProcessRegistry.Run(server);
            output.Messages.AddRange(result.Messages);
            UniteObjectsModule.CompleteUniteObjects(process, output);
        }

        /// <summary>Tells the user what the server answered.</summary>
        public static void Complete(Process process, ProcessOutput output)
        {
            if (output.Messages.Count > 0)
                MessageBox.Show(string.Join("\n", output.Messages), process.Name);
        }
    }
}
