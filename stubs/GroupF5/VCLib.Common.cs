// Stand-in for the vendor framework's process events and process files (VCLib.Common) as the FIAS
// server's handlers use them: a handler called at the stages of the object save process, the file
// that came with a process as its argument (an uploaded file) and the file operations run on it.
using System;
using System.Collections.Generic;
using System.IO;

namespace VCLib.Common
{
    /// <summary>Base of the handlers of object process events: called at each stage of the Save process.</summary>
    public abstract partial class ProcessEventHandlerBase : Processing.ProcessHandlerBase
    {
        public override List<ProcessDefinition> GetSubscriptions()
        {
            return new List<ProcessDefinition> { new ProcessDefinition("Save", null) };
        }
    }

    /// <summary>A file given to a process as its argument: the path where the server keeps it.</summary>
    [Serializable]
    public partial class ProcessFileInfo
    {
        public string Path { get; }

        public ProcessFileInfo(string path)
        {
            Path = path;
        }
    }

    public static partial class ProcessRegistry
    {
        /// <summary>What the process was given to work on (its argument).</summary>
        public static object GetInfo(Process process) => process["Argument"];
    }

    public static partial class ProcessPaths
    {
        /// <summary>The path of the file that the process was given.</summary>
        public static string GetPath(Process process) => ((ProcessFileInfo)ProcessRegistry.GetInfo(process)).Path;
    }

    public static partial class FileSystem
    {
        /// <summary>Runs the file operation of the name ("Delete") on the file.</summary>
        public static void Execute(string path, string operation)
        {
            switch (operation)
            {
                case "Delete":
                    File.Delete(path);
                    break;
                default:
                    throw new NotSupportedException(operation);
            }
        }
    }
}
