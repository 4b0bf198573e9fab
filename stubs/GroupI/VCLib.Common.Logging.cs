// Stand-in for the vendor framework's error log: errors written with the object they concern to the
// program's trace.
using System;
using System.Diagnostics;
using System.Text;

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
