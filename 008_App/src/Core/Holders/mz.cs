/*
 * Returns the list of errors collected in the import totals.
 */
namespace Core.Holders
{
    public static partial class mz
    {
        public static global::System.Collections.Generic.List<global::System.Exception> dyr(global::ImportCounters.ImportTotals totals) => totals.GetErrors();
    }
}
