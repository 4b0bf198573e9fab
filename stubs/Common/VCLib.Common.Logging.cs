using System.Collections.Generic;
using System;
using System.Diagnostics;
using System.Text;

// Stand-in for the vendor framework's log writers (VCLib.Common.Logging) as the FIAS server's start
// sets them up: a writer of a level that passes entries on to another writer, a writer to several,
// the starter's log file, and the log manager's writer, ignored levels and date format.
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

// Stand-in for the vendor framework's error log: errors written with the object they concern to the
// program's trace.
namespace VCLib.Common.Logging
{
    public static partial class ErrorLog
    {
        public static void Write(string message, Exception error, object context)
        {
            Trace.TraceError("{0} [{1}]{2}{3}", message, context, Environment.NewLine, error);
        }
    }

    public static partial class ExceptionHelper
    {
        /// <summary>The messages of the exception and of its inner exceptions, one a line.</summary>
        public static string GetFullMessage(Exception error)
        {
            StringBuilder text = new StringBuilder();
            for (Exception e = error; e != null; e = e.InnerException)
            {
                if (text.Length > 0)
                    text.AppendLine();
                text.Append(e.Message);
            }
            return text.ToString();
        }
    }
}

// Stand-in for the vendor framework's log (VCLib.Common.Logging): entries with their source and
// level, written to the program's trace.
namespace VCLib.Common.Logging
{
    public enum LogLevel
    {
        Info,
        Warning,
        Error,
        High,
        Trace,
        Debug
    }

    public static partial class Logger
    {
        public static void Log(string text, string source, LogLevel level)
        {
            if (level == LogLevel.Error || level == LogLevel.High)
                Trace.TraceError("{0}: {1}", source, text);
            else if (level == LogLevel.Warning)
                Trace.TraceWarning("{0}: {1}", source, text);
            else
                Trace.TraceInformation("{0}: {1}", source, text);
        }

        public static void Info(string text, string source, LogLevel level)
        {
            Log(text, source, level);
        }

        public static void LogData(string text, string source, LogLevel level)
        {
            Log(text, source, level);
        }
    }

    public static partial class ExceptionHelper
    {
        /// <summary>The messages of the exception and of its inner exceptions.</summary>
        public static string ExceptionMessage(Exception error)
        {
            return GetFullMessage(error);
        }

        /// <summary>The exception as text, with its stack.</summary>
        public static string ExceptionAsString(Exception error)
        {
            return error == null ? "" : error.ToString();
        }
    }
}

namespace VCLib.Common.Logging
{
    public static partial class Log
    {
        public static void Error(string text, string source, LogLevel level)
        {
            Logger.Log(text, source, level == LogLevel.Info || level == LogLevel.Warning ? LogLevel.Error : level);
        }
    }

    public static partial class ExceptionText
    {
        /// <summary>The messages of the exception and of its inner exceptions, one a line.</summary>
        public static string GetFullMessage(this Exception error) => ExceptionHelper.GetFullMessage(error);

        /// <summary>The message of the exception.</summary>
        public static string GetMessage(this Exception error) => error.Message;
    }
}

// Stand-in for the vendor framework's log manager (VCLib.Common.Logging) as the 009_IDES handlers
// write to it: a message with its source and level, written like the Logger's entries.
namespace VCLib.Common.Logging
{
    public static partial class LogManager
    {
        public static void Log(string message, string source, LogLevel level) => Logger.Log(message, source, level);

        public static string ExceptionToString(Exception error) => ExceptionHelper.ExceptionAsString(error);
    }
}
