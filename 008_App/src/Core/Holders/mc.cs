/*
 * Appends a process to the given batch process.
 */
namespace Core.Holders
{
    public static partial class mc
    {
        public static void dwx(global::VCLib.Common.Process batch, global::VCLib.Common.Process process) => batch.Append(process);
    }
}
