/*
 * Collects every saved process of the current thread into one batch process, which Flush runs in a
 * single call instead of saving at each Commit. Only one instance may exist per thread at a time:
 * the constructor registers it in a thread-static slot that GetCurrent reads, and Dispose frees
 * the slot. Commit moves the per-code totals gathered since the last commit into a per-report map.
 * Flush then writes the start lines, runs the batch, adds the totals to each report and writes the
 * summaries.
 */
namespace ProcessSaving.ThreadScoped
{
    using ImportCounters;
    using ImportLogging;
    using ProcessSaving;
    using System;
    using System.Collections.Generic;
    using VCLib.Common;

    public sealed class ThreadScopedProcessSaver : ProcessSaverBase, IDisposable
    {
        /// <summary>
        /// Created from the first queued process and set back to null by every Flush.
        /// </summary>
        private Process batch;
        [ThreadStatic]
        private static ThreadScopedProcessSaver current;
        /// <summary>
        /// Totals per report waiting for Flush; each value is a list that was statsByCode at the
        /// time of a Commit.
        /// </summary>
        private SortedDictionary<ImportReport, SortedList<int, ImportTotals>> statsByReport = new SortedDictionary<ImportReport, SortedList<int, ImportTotals>>();

        /// <summary>
        /// Inserts and updates are counted when they are queued rather than when they are saved, so
        /// the figures describe what the batch holds.
        /// </summary>
        protected override void QueueInsert(Process process, ImportTotals totals)
        {
            this.AddToBatch(process);
            totals.Inserts++;
        }

        protected override void QueueUpdate(Process process, ImportTotals totals)
        {
            this.AddToBatch(process);
            totals.Updates++;
        }

        public override void Commit(ImportReport report)
        {
            // With no batch pending, the current totals are kept and carried into the next Commit.
            if (this.batch != null)
            {
                SortedList<int, ImportTotals> collected;
                if (this.statsByReport.TryGetValue(report, out collected))
                {
                    IEnumerator<KeyValuePair<int, ImportTotals>> entries = base.statsByCode.GetEnumerator();
                    try
                    {
                        while (entries.MoveNext())
                        {
                            KeyValuePair<int, ImportTotals> entry = entries.Current;
                            ImportTotals existing;
                            if (collected.TryGetValue(entry.Key, out existing))
                            {
                                Core.Holders.ot.ebo(existing, entry.Value);
                            }
                            else
                            {
                                collected.Add(entry.Key, entry.Value);
                            }
                        }
                    }
                    finally
                    {
                        if (entries != null)
                        {
                            entries.Dispose();
                        }
                    }
                }
                else
                {
                    // The first Commit for a report takes ownership of the current list, which is
                    // why a fresh list replaces statsByCode below; later Commits for that report
                    // merge their counts into it code by code.
                    this.statsByReport.Add(report, base.statsByCode);
                }
                base.statsByCode = new SortedList<int, ImportTotals>();
            }
        }

        private void AddToBatch(Process process)
        {
            if (this.batch == null)
            {
                // The first process is passed to ov.a8d2dfbb24d9475882d1e37d97b4fa56 and then,
                // like every later process, to mc.dwx.
                this.batch = Core.Holders.ov.a8d2dfbb24d9475882d1e37d97b4fa56(process, true);
            }
            Core.Holders.mc.dwx(this.batch, process);
        }

        public void Flush()
        {
            // Does nothing until at least one Commit has recorded totals while a batch exists.
            if ((this.batch != null) && (this.statsByReport.Count > 0))
            {
                foreach (KeyValuePair<ImportReport, SortedList<int, ImportTotals>> entry in this.statsByReport)
                {
                    // The writer helpers read base.statsByCode, so it is pointed at each report's
                    // list before writing for that report.
                    base.statsByCode = entry.Value;
                    this.WriteSaveStart(Core.Holders.kw.dut(entry.Key));
                }
                // A copy is taken because the finally block clears statsByReport before the
                // summaries are written.
                List<KeyValuePair<ImportReport, SortedList<int, ImportTotals>>> saved = new List<KeyValuePair<ImportReport, SortedList<int, ImportTotals>>>(this.statsByReport);
                try
                {
                    Core.Holders.md.c54292c4b9e94598b010b507dc7a76c9(this.batch);
                    foreach (KeyValuePair<ImportReport, SortedList<int, ImportTotals>> reportEntry in this.statsByReport)
                    {
                        IEnumerator<KeyValuePair<int, ImportTotals>> entries = reportEntry.Value.GetEnumerator();
                        try
                        {
                            while (entries.MoveNext())
                            {
                                KeyValuePair<int, ImportTotals> entry = entries.Current;
                                Core.Holders.ot.ebo(Core.Holders.kv.dur(reportEntry.Key, entry.Key).Totals, entry.Value);
                            }
                        }
                        finally
                        {
                            if (entries != null)
                            {
                                entries.Dispose();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure, including one raised while adding totals, is rethrown wrapped,
                    // and the summaries below are then not written.
                    throw Core.Holders.ow.c6d04d55cd7c403a86cc8a524ac4b5c8("Ошибка при сохранении данных.", ex);
                }
                finally
                {
                    // Reset whether or not the batch ran, so the next queued process starts a new
                    // batch.
                    this.batch = null;
                    this.statsByReport.Clear();
                }
                foreach (KeyValuePair<ImportReport, SortedList<int, ImportTotals>> entry in saved)
                {
                    base.statsByCode = entry.Value;
                    this.WriteSaveReport(Core.Holders.kw.dut(entry.Key));
                }
            }
        }

        public static ThreadScopedProcessSaver GetCurrent()
        {
            return current;
        }

        /// <summary>
        /// Constructing a second instance on a thread that already has a live one throws until that
        /// instance is disposed.
        /// </summary>
        public ThreadScopedProcessSaver()
        {
            if (current != null)
            {
                throw new InvalidOperationException("Недопустимая операция.");
            }
            current = this;
        }

        public void Dispose()
        {
            current = null;
            GC.SuppressFinalize(this);
        }
    }
}
