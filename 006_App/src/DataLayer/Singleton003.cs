// DataLayer proxy Singleton003 (w4)

namespace DataLayer
{
    public static partial class Singleton003
    {
        /// <summary>Cancels the event.</summary>
        public static void hbt(System.ComponentModel.CancelEventArgs args, bool cancel) => args.Cancel = cancel;
    }
}
