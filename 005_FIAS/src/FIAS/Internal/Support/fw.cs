namespace Fias.Internal.Support
{
    internal static partial class fw
    {
        /// <summary>Turns the holder's write lock back into the read lock it was.</summary>
        internal static void ui(Runtime2.RecordMapBase holder, ref System.Threading.LockCookie cookie) => holder.ItemsLock.DowngradeFromWriterLock(ref cookie);
    }
}
