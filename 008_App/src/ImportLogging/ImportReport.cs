/*
 * Carries an optional log writer and per-entity import statistics keyed by entity id. Importers
 * take their counters and writer from it, and ToString renders one line per entity with its
 * totals, added, changed and error counts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Definitions;
using ImportResults;
using ImportStatistics;

namespace ImportLogging
{
    /// <summary>
    /// Для ипользования в заливателях
    /// </summary>
    [Serializable]
    public partial class ImportReport
    {
        private TextWriter logWriter;

        private StatisticsByKey statistics = new StatisticsByKey();

        public ImportReport()
        {
        }

        public ImportReport(TextWriter logWriter)
        {
            // A report built with the parameterless constructor has a null writer, and ImportBase
            // then skips logging.
            this.logWriter = logWriter;
        }

        public ImportStatistics2 GetStatisticsFor(int key)
        {
            // Repeated calls with the same key return the same object, so importers of one entity
            // add to shared counters.
            return this.statistics.GetOrCreate(key);
        }

		public StatisticsByKey GetStatisticsMap()
		{
			return statistics;
		}
		
		public TextWriter GetLogWriter()
		{
			return logWriter;
		}
		
        /// <summary>
        /// Переопределяет родительский ToString, возвращает информацию о процессе.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
		    StringBuilder au;
            au = new StringBuilder("Результат импорта:");
		    if (statistics != null)
    		{
			    // Lines come out in ascending entity-id order because the map is a sorted
			    // dictionary.
			    foreach (KeyValuePair<int, ImportStatistics2> kvp in statistics)
			    {
				    au.Append("\r\n").AppendFormat("\"{0}\" - Всего:{1}; Добавлено:{2}; Изменено:{3}; Ошибок:{4}", EntityDefinition.GetById(kvp.Key).ToString(), kvp.Value.Processed, kvp.Value.Added, kvp.Value.Changed, kvp.Value.GetErrors().Count);
			    }
    		}
            return au.ToString();
        }
    }
}
