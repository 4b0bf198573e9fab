// DataLayer proxy Singleton317
namespace DataLayer
{
    public static partial class Singleton317
    {
        public static void ieh(VCLib.Common.Process process, bool cancel) { process.IsComplete = true; process.Cancel = cancel; }
    }
}

// DataLayer proxy Singleton317
namespace DataLayer
{
    public static partial class Singleton317
    {
        /// <summary>Ends the process (cancelled or not).</summary>
        public static void f7809b980a1d4f0f8d961178ca1397ec(VCLib.Common.Process process, bool cancel) => ieh(process, cancel);
    }
}
