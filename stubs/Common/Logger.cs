// Stand-in for the vendor framework's log (members that the 009_IDES holders call).
using System;

namespace VCLib.Common.Logging
{
    public static partial class Logger
    {
        public static void Write(string message, string source, LogLevel level) => Log(message, source, level);
    }
}
