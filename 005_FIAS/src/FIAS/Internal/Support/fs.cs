namespace Fias.Internal.Support
{
    internal static partial class fs
    {
        /// <summary>Takes the holder's lock for reading.</summary>
        internal static void ua(Runtime2.RecordMapBase holder) => holder.ItemsLock.AcquireReaderLock(System.Threading.Timeout.Infinite);

        /// <summary>Gives the holder's read lock back.</summary>
        internal static void ub(Runtime2.RecordMapBase holder) => holder.ItemsLock.ReleaseReaderLock();

        /// <summary>Takes the holder's lock for writing.</summary>
        internal static void d718e5bc882649ce9fe801dfee627dc3(Runtime2.RecordMapBase holder) => holder.ItemsLock.AcquireWriterLock(System.Threading.Timeout.Infinite);

        /// <summary>Gives the holder's write lock back.</summary>
        internal static void ab654c0703cc4fca8a96471c92882859(Runtime2.RecordMapBase holder) => holder.ItemsLock.ReleaseWriterLock();

        /// <summary>The base's reset of the holder: its items dropped.</summary>
        internal static void fe57e030324e4002b3be39402782d49b(Runtime2.RecordMap<string, string> holder) => holder.ClearInnerItems();
    }
}
