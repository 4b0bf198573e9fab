// Stand-in for the vendor framework's module starter (members that the FIAS server's start sets):
// the starter's name, whether it creates its folders, the state diagram switch, the log keys it
// suppresses and its log file.
using System;
using System.Collections.Generic;
using System.IO;
using VCLib.Common.Logging;

namespace __nafee6276dd208e7b6fb413c3
{
    public partial class ModuleStarter
    {
        /// <summary>The name the starter was created under (its log file is named after it).</summary>
        public string InstanceName { get; set; }

        /// <summary>Whether the starter creates the folders it writes to (its log folder).</summary>
        public bool TryToCreateDir { get; set; }

        public bool StateDiagramEnabled { get; set; }

        public LogSuppressor LogSuppressor { get; } = new LogSuppressor();

        /// <summary>The starter's log file, set by OpenLogFile.</summary>
        public ILogWriter LogWriter { get; private set; }

        public LogLevel LogLevel { get; set; } = LogLevel.Warning;

        /// <summary>Set once the starter has started its modules and handlers (Api.StartStarter).</summary>
        public System.Threading.ManualResetEventSlim Started { get; } = new System.Threading.ManualResetEventSlim();

        /// <summary>Opens the starter's log file in the Logs folder beside the program.</summary>
        public void OpenLogFile()
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs");
            if (TryToCreateDir)
                Directory.CreateDirectory(folder);
            LogWriter = new LogWriterFile(Path.Combine(folder, (InstanceName ?? "Server") + ".log"));
        }
    }

    /// <summary>The log entries (source, code) that the starter does not write.</summary>
    public partial class LogSuppressor
    {
        public readonly HashSet<Tuple<int, int>> Keys = new HashSet<Tuple<int, int>>();

        public void AddSuppressKey(int source, int code)
        {
            Keys.Add(Tuple.Create(source, code));
        }
    }
}
