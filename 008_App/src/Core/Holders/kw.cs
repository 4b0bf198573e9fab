/*
 * Returns the import report's log writer from GetLogWriter.
 */
namespace Core.Holders
{
    public static partial class kw
    {
        public static global::System.IO.TextWriter dut(global::ImportLogging.ImportReport report) => report.GetLogWriter();
    }
}
