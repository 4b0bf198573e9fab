
// DataLayer proxy Singleton003
namespace DataLayer
{
    public static partial class Singleton003
    {
        /// <summary>Marks the processes as handled.</summary>
        public static void SetHandled(GEst.UI.ProcessEventArgs args, bool handled) { foreach (VCLib.Common.Process process in args.Processes) process.Handled = handled; }
    }
}
