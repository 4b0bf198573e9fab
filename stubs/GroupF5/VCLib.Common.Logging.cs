// Stand-in for the vendor framework's log writers (VCLib.Common.Logging) as the FIAS server's start
// sets them up: a writer of a level that passes entries on to another writer, a writer to several,
// the starter's log file, and the log manager's writer, ignored levels and date format.
using System.Collections.Generic;

namespace VCLib.Common.Logging
{
    public partial interface ILogWriter
    {
    }

    public partial class LogWriterConst : ILogWriter
    {
        /// <summary>The writer the entries go on to (none: the console).</summary>
        public ILogWriter LogWriter { get; set; }

        /// <summary>The lowest level written.</summary>
        public LogLevel LogLevel { get; set; }
    }

    public partial class LogWriterMulti : ILogWriter
    {
        public List<ILogWriter> Writers { get; }

        public LogWriterMulti(IEnumerable<ILogWriter> writers)
        {
            Writers = new List<ILogWriter>(writers);
        }
    }

    /// <summary>The log file of a starter.</summary>
    public partial class LogWriterFile : ILogWriter
    {
        public string Path { get; }

        public LogWriterFile(string path)
        {
            Path = path;
        }
    }

    public static partial class LogManager
    {
        public static ILogWriter LogWriter { get; set; }

        /// <summary>The levels whose entries are not written.</summary>
        public static LogLevel IgnoreLevel { get; set; }

        /// <summary>The format of the time written before an entry (none: no time).</summary>
        public static string WriteDateTime { get; set; }
    }
}
