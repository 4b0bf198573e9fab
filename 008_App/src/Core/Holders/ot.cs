namespace Core.Holders
{
    public static partial class ot
    {
        /// <summary>Adds the counters and errors of other to totals.</summary>
        public static void ebo(global::ImportCounters.ImportTotals totals, global::ImportCounters.ImportTotals other) => totals.Merge(other);
    }
}
