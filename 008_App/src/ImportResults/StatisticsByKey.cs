/*
 * A sorted map from an integer key to import statistics that creates an empty entry the first time
 * a key is looked up.
 */
using System;
using System.Collections.Generic;
using ImportStatistics;

namespace ImportResults
{
    /// <summary>
    /// Результат импорта сгруппированный по категориям
    /// </summary>
    [Serializable]
    public class StatisticsByKey : SortedDictionary<Int32, ImportStatistics2>
    {
        public ImportStatistics2 GetOrCreate(int key)
        {
            ImportStatistics2 statistics;
            // A missing key gets a new entry that is stored in place, so later lookups return that
            // same object.
            if (!this.TryGetValue(key, out statistics))
            {
                statistics = new ImportStatistics2();
                this.Add(key, statistics);
            }
            return statistics;
        }
    }
}
