/*
 * Saves queued kernel processes one at a time when committed, counting each success as an insert
 * or an update and collecting failures, then folds the per-code totals into the report. Both queue
 * methods store the same process-and-totals pair, and the kind is recovered from the process at
 * commit time.
 */
namespace ProcessSaving.Direct
{
    using ImportCounters;
    using ImportLogging;
    using ImportSettings;
    using ProcessSaving;
    using System;
    using System.Collections.Generic;
    using VCLib.Common;

    public sealed class DirectProcessSaver : ProcessSaverBase
    {
        /// <summary>
        /// Each entry is {Process, ImportTotals}, kept in Save order; the list is cleared at the
        /// end of every Commit.
        /// </summary>
        private List<object[]> queue = new List<object[]>();

        protected override void QueueInsert(Process process, ImportTotals totals)
        {
            this.queue.Add(new object[] { process, totals });
        }

        protected override void QueueUpdate(Process process, ImportTotals totals)
        {
            this.queue.Add(new object[] { process, totals });
        }

        public override void Commit(ImportReport report)
        {
            try
            {
                this.WriteSaveStart(Core.Holders.kw.dut(report));
                foreach (object[] item in this.queue)
                {
                    Process process = (Process) item[0];
                    ImportTotals totals = (ImportTotals) item[1];
                    try
                    {
                        Core.Holders.md.c54292c4b9e94598b010b507dc7a76c9(process);
                        if (Core.Holders.oq.ebi(process) == "KERNEL_INSERT")
                        {
                            totals.Inserts++;
                        }
                        else
                        {
                            totals.Updates++;
                        }
                    }
                    catch (Exception ex)
                    {
                        Core.Holders.mz.dyr(totals).Add(ex);
                        if (Core.Holders.mz.dyr(totals).Count > AppConfig.MaxImportErrors)
                        {
                            throw Core.Holders.lc.c6d04d55cd7c403a86cc8a524ac4b5c8("Количество ошибок при сохранении превысило значения указанного в конфигурации.");
                        }
                    }
                }
                this.WriteSaveReport(Core.Holders.kw.dut(report));
            }
            finally
            {
                // Runs even when Commit throws, so the totals gathered so far still reach the
                // report, and both the per-code totals and the queue start empty for the next
                // batch.
                IEnumerator<KeyValuePair<int, ImportTotals>> entries = base.statsByCode.GetEnumerator();
                try
                {
                    while (entries.MoveNext())
                    {
                        KeyValuePair<int, ImportTotals> entry = entries.Current;
                        Core.Holders.ot.ebo(Core.Holders.kv.dur(report, entry.Key).Totals, entry.Value);
                    }
                }
                finally
                {
                    if (entries != null)
                    {
                        entries.Dispose();
                    }
                }
                base.statsByCode.Clear();
                this.queue.Clear();
            }
        }
    }
}
