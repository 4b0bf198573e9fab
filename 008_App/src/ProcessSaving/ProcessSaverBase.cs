/*
 * Base for savers that turn query result items into "KERNEL_INSERT" or "KERNEL_UPDATE" processes
 * and keep ImportTotals per code. Save picks the kind via kz.dvb, finds the totals for the item's
 * code, and hands both to the subclass's queue method. Commit is supplied by the subclass; it
 * executes the work and uses WriteSaveStart and WriteSaveReport to log around it.
 */
namespace ProcessSaving
{
    using Collections2;
    using ImportCounters;
    using ImportLogging;
    using System.Collections.Generic;
    using System.IO;
    using VCLib.Common;

    public abstract class ProcessSaverBase
    {
        /// <summary>
        /// Totals keyed by the code taken from each item, kept sorted so the report lists codes in
        /// ascending order; subclasses may clear or replace this list.
        /// </summary>
        protected SortedList<int, ImportTotals> statsByCode = new SortedList<int, ImportTotals>();

        protected ProcessSaverBase()
        {
        }

        protected abstract void QueueInsert(Process process, ImportTotals totals);
        protected abstract void QueueUpdate(Process process, ImportTotals totals);
        public abstract void Commit(ImportReport report);
        public void Save(QueryResult item)
        {
            ImportTotals totals = this.GetStats(Core.Holders.ku.dup(Core.Holders.SessionHolder.eau(item)));
            if (Core.Holders.kz.dvb(item))
            {
                this.QueueInsert(new Process("KERNEL_INSERT", item), totals);
            }
            else
            {
                this.QueueUpdate(new Process("KERNEL_UPDATE", item), totals);
            }
        }

        /// <summary>
        /// Creates and stores empty totals the first time a code appears, so every later Save with
        /// that code updates the same object.
        /// </summary>
        protected ImportTotals GetStats(int code)
        {
            ImportTotals totals;
            if (!this.statsByCode.TryGetValue(code, out totals))
            {
                totals = new ImportTotals();
                this.statsByCode.Add(code, totals);
            }
            return totals;
        }

        /// <summary>
        /// Both writers do nothing when the writer is null or when no code has totals.
        /// </summary>
        protected void WriteSaveStart(TextWriter writer)
        {
            if ((writer != null) && (this.statsByCode.Count > 0))
            {
                writer.WriteLine("Начало сохранения.");
            }
        }

        protected void WriteSaveReport(TextWriter writer)
        {
            if ((writer != null) && (this.statsByCode.Count > 0))
            {
                IEnumerator<KeyValuePair<int, ImportTotals>> entries = this.statsByCode.GetEnumerator();
                try
                {
                    while (entries.MoveNext())
                    {
                        KeyValuePair<int, ImportTotals> entry = entries.Current;
                        ImportTotals totals = entry.Value;
                        string title = Core.Holders.ld.dvj(Core.Holders.RowHolder.dyb(entry.Key));
                        // The first figure is Inserts plus Updates, for example 3 inserts and 2
                        // updates give 5; the last figure is the number of errors recorded for
                        // that code.
                        string summary = string.Format("Сохранено {0} объектов: {1} новых, {2} изменено; Ошибок:{3}", new object[] { totals.Updates + totals.Inserts, totals.Updates, totals.Inserts, Core.Holders.mz.dyr(totals).Count });
                        writer.WriteLine("[" + title + "] " + summary);
                    }
                }
                finally
                {
                    if (entries != null)
                    {
                        entries.Dispose();
                    }
                }
                writer.WriteLine("Конец сохранения.");
                writer.WriteLine();
            }
        }
    }
}
