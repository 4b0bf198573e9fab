// DataLayer proxy Singleton317 (c7)

namespace DataLayer
{
    public static partial class Singleton317
    {
        public static void ieh(VCLib.Common.Process process, bool cancel) { process.IsComplete = true; process.Cancel = cancel; }
    }
}
