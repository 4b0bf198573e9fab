/*
 * Holds the counters for one entity's import, namely processed, changed and added, along with a
 * lazily created error list and a separate ImportTotals instance.
 */
using System;
using System.Collections.Generic;
using ImportCounters;

namespace ImportStatistics
{
    [Serializable]
    public class ImportStatistics2
    {
        /// <summary>
        /// Количество загруженных записей
        /// </summary>
        public int Processed = 0;
        /// <summary>
        /// Количество изменных записей
        /// </summary>
        public int Changed = 0;
        /// <summary>
        /// Количество новых записей
        /// </summary>
        public int Added = 0;
        /// <summary>
        /// This stays null until GetErrors is first called, and every call after that returns the
        /// same list.
        /// </summary>
        private List<System.Exception> errors;
        public List<System.Exception> GetErrors()
        {
            if (errors == null)
            {
                errors = new List<System.Exception>();
            }
            return errors;
        }

        /// <summary>
        /// Created along with each instance and kept apart from the counters above.
        /// </summary>
        public ImportTotals Totals = new ImportTotals();
    }
}
