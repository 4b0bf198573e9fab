/*
 * Passes the progress display, cancel, close-when-done and caption options on to the process.
 */
namespace Core.Holders
{
    public static partial class qg
    {
        public static void eey(global::VCLib.Common.Process process, bool showProgress, bool canCancel, bool closeWhenDone, string caption) => process.SetProgressOptions(showProgress, canCancel, closeWhenDone, caption);
    }
}
