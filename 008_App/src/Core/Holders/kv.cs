/*
 * Returns the import report's statistics for the given code.
 */
namespace Core.Holders
{
    public static partial class kv
    {
        public static global::ImportStatistics.ImportStatistics2 dur(global::ImportLogging.ImportReport report, int code) => report.GetStatisticsFor(code);
    }
}
