/*
 * Starts a "CollectCSUpdates" Process that carries no argument through Core.Holders.md.dxa. The
 * nested OperationKind and DataFormat enums have explicit values starting at 1.
 */
namespace Maintenance
{
    using System;
    using VCLib.Common;

    public static class CollectCsUpdatesJobs
    {
        public static void RunCollectCsUpdates()
        {
            Core.Holders.md.dxa(new Process("CollectCSUpdates"));
        }

        public enum OperationKind
        {
            Single = 1,
            Batch = 2,
            Full = 3
        }

        public enum DataFormat
        {
            Text = 1,
            Binary = 2
        }
    }
}
