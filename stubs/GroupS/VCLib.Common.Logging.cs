// Stand-in for the vendor framework's log (VCLib.Common.Logging): entries with their source and
// level, written to the program's trace.
using System;
using System.Diagnostics;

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
