namespace Core
{
    /// <summary>The server's log: errors with their source and level.</summary>
    public static partial class log
    {
        public static void Error(string text, string source, VCLib.Common.Logging.LogLevel level)
        {
            VCLib.Common.Logging.Logger.Log(text, source, level);
        }
    }
}
