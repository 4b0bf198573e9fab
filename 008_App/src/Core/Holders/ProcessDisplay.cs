/*
 * Sets a process's progress display by passing the four options, in the same order, to
 * SetProgressOptions.
 */
namespace Core.Holders
{
    public static partial class ProcessDisplay
    {
        public static void Configure(global::VCLib.Common.Process process, bool showProgress, bool canCancel, bool closeWhenDone, string caption) => process.SetProgressOptions(showProgress, canCancel, closeWhenDone, caption);
    }
}
