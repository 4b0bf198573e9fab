/*
 * Base for importers of one entity type. Import binds a report, writes a start line, lets a
 * subclass prepare, runs the subclass's import, logs the totals and then commits the saved
 * records. The metadata is found once per entity type and is the key for the statistics taken from
 * the report. Subclasses call ProcessRecord to queue changed records and count them, and
 * RegisterError to collect errors until the configured limit stops the import.
 */
using System;
using System.IO;
using Collections2;
using Definitions;
using ImportErrors;
using ImportLogging;
using ImportSettings;
using ImportStatistics;
using ProcessSaving;

namespace ImportCore
{
    public abstract class ImportBase<TEntity>
    {
        /// <summary>
        /// This is static per closed generic type, so all importers of the same TEntity share one
        /// definition, found by the type's full name.
        /// </summary>
        protected static EntityDefinition Metadata = EntityDefinition.Get(typeof(TEntity).ToString());
        protected ImportReport Report;
        protected ProcessSaverBase Job;
        //Результат импорта.
        protected ImportStatistics2 Statistics;
        //Протокол ошибок
        protected TextWriter Log;

        /// <summary>
        /// Запуск процесса импорта
        /// </summary>
        public void Import(ImportReport report)
        {
            // Initialize must run first, because every later step uses the report, statistics, log
            // and saver that it sets.
            this.Initialize(report);
            this.LogStart();
            this.OnInitialized();
            this.RunImport();
            this.LogSummary();
            // Commit is reached only when RunImport returns; an ImportException from RegisterError
            // skips both the summary and the commit.
            this.Job.Commit(report);
        }

        //Выполняет непосредственный импорт
        protected abstract void RunImport();

        protected void Initialize(ImportReport report)
        {
            this.Report = report;
            this.Statistics = report.GetStatisticsFor(Metadata.Id);
            this.Log = report.GetLogWriter();
            // A saver already bound to the current thread is reused; otherwise a new direct saver
            // is created for this import.
            this.Job = (ProcessSaverBase)ProcessSaving.ThreadScoped.ThreadScopedProcessSaver.GetCurrent() ?? new ProcessSaving.Direct.DirectProcessSaver();
        }

        protected virtual void OnInitialized()
        {
        }

        //Метод добавляет объекты в список объектов, подготовленных для сохранения
        protected void ProcessRecord(QueryResult record)
        {
            // Unchanged records are neither saved nor counted, and Processed is not updated here.
            if (record.IsChanged)
            {
                this.Job.Save(record);

                if (record.IsNew)
                    this.Statistics.Added++;
                else
                    this.Statistics.Changed++;
            }
        }

        protected void RegisterError(Exception error)
        {
            this.Statistics.GetErrors().Add(error);
            // The check comes after the error is added, so with the default limit of 100 the 101st
            // error throws, and that error is still in the list.
            if (this.Statistics.GetErrors().Count > AppConfig.MaxImportErrors)
                throw new ImportException(
                    "Количество ошибок превысило значения указанного в конфигурации.");
        }

        public EntityDefinition GetMetadata()
        {
            return ImportBase<TEntity>.Metadata;
        }


        public ImportStatistics2 GetStatistics()
        {
            return this.Statistics;
        }


        protected void LogStart()
        {
            // The report may have no log writer, and then all log lines are skipped.
            if (this.Log != null)
                this.Log.WriteLine("Начало импорта [" + Metadata.ToString() + "]");
        }

        protected void LogSummary()
        {
            if (this.Log != null)
            {
                string line = string.Format("Обработано {0} объектов, ошибок {1}", this.Statistics.Processed, this.Statistics.GetErrors().Count);
                this.Log.WriteLine(line);
                line = string.Format("Подготовлено для сохранения: {0} новых, {1} измененных", this.Statistics.Added, this.Statistics.Changed);
                this.Log.WriteLine(line);
                this.Log.WriteLine();
            }
        }
    }
}
