using System;
using System.Threading;

namespace ImportLogging
{
    /// <summary>Reports sort in the order they were made, so savers can keep totals per report (ThreadScopedProcessSaver).</summary>
    public partial class ImportReport : IComparable
    {
        private static int created;
        private readonly int order = Interlocked.Increment(ref created);

        public int CompareTo(object other)
        {
            return order.CompareTo(((ImportReport)other).order);
        }
    }
}
