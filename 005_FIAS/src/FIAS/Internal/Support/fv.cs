namespace Fias.Internal.Support
{
    internal static partial class fv
    {
        /// <summary>Turns the holder's read lock into a write lock.</summary>
        internal static System.Threading.LockCookie dad6dffc7a9549a692cc63f6c4904d3b(Runtime2.RecordMapBase holder) => holder.ItemsLock.UpgradeToWriterLock(System.Threading.Timeout.Infinite);
    }
}
