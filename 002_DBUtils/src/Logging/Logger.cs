using System;
using Microsoft.Extensions.Logging;

namespace Logging
{
    /// <summary>
    /// Logger for DBUtils
    /// </summary>
    public static class Logger
    {
        /// <summary>
        /// This is shared process-wide static state with no locking. While it is null, output goes
        /// to the console.
        /// </summary>
        static ILogger _logger = null;

        /// <summary>
        /// Redirects DBUtils logging according to settings
        /// </summary>
		public static void SetLogger(ILogger logger)
		{
            _logger = logger;
		}

        /// <summary>
        /// Write a logging entry
        /// </summary>
        /// <param name="text">Text to output to log</param>
        public static void Log(string text)
        {
            if(_logger != null)
                _logger.LogInformation($"{DateTime.Now:HH:mm:ss.fff}: {text}");
            else
                LogSource(text, null, "information");
        }

        /// <summary>
        /// Write a logging entry
        /// </summary>
        /// <param name="text">Text to output to log</param>
        /// <param name="origin">Argument for the text, such as class name and method</param>
        public static void LogFormat(string text, string origin)
        {
            if(_logger != null)
                _logger.LogInformation($"{DateTime.Now:HH:mm:ss.fff}: {text}", origin);
            else
                LogSource(text, origin, "information");
        }

        /// <summary>
        /// Private worker method
        /// </summary>
        /// <param name="text">Text to log</param>
        /// <param name="origin">Argument for the text</param>
        /// <param name="level">Level to log</param>
        static void LogSource(string text, string origin, string level)
        {
            try
            {
                // The text is spliced into a format string that is then formatted again with
                // origin. Its own "{0}" takes origin, and any other brace throws, which the catch
                // below swallows.
                Console.WriteLine(string.Format("{2}: {1:HH:mm:ss.fff}: {0}", text, DateTime.Now, level), origin);
                // ResetColor can throw when there is no console, so it is kept inside the try.
                Console.ResetColor();
            }
            catch
            {
                // During shutdown of appdomain this will fail because Console is unavailable
            }
        }
    }
}
