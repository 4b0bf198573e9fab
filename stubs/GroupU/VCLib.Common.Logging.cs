// Stand-in for the vendor framework's log manager (VCLib.Common.Logging) as the 009_IDES handlers of
// group u write to it: a message with its source and level, written like the Logger's entries.
using System;

namespace VCLib.Common.Logging
{
    public static partial class LogManager
    {
        public static void Log(string message, string source, LogLevel level) => Logger.Log(message, source, level);

        public static string ExceptionToString(Exception error) => ExceptionHelper.ExceptionAsString(error);
    }
}
