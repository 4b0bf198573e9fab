// DataLayer proxy RoundingMode

namespace DataLayer
{
    public static partial class RoundingMode
    {
        /// <summary>Prints (or previews) the report of the template for the items.</summary>
        public static void ixf<T>(System.Collections.Generic.List<T> items, string reportName, bool preview, bool printMode, string printer) => VCLib.Client.CurrentReportPrinter.PrintReport(items, reportName, preview, null, printer);
    }
}
