/*
 * Runs a QueryBase and returns its rows as a SelectedGroup. Run gives them in the order the query
 * returns them. Execute re-sorts them by the query's OrderBy keys, each later key breaking ties
 * left by the earlier ones, comparing every value as text in the current culture.
 */
using VCLib.Client;

// DataLayer proxy QueryRunner
namespace DataLayer
{
    public static partial class QueryRunner
    {
        public static SelectedGroup Run(QueryModel.QueryBase query) => query.Execute();
    }
}

// DataLayer proxy QueryRunner
namespace DataLayer
{
    public static partial class QueryRunner
    {
        /// <summary>Runs the query: its rows in the order of its OrderBy paths (as text), one after the other.</summary>
        public static SelectedGroup Execute(QueryModel.QueryBase query)
        {
            SelectedGroup rows = query.Execute();
            if (query.OrderBy == null || query.OrderBy.Count == 0)
                return rows;
            // Keys compare as text, so the values 9 and 10 sort as "10" before "9".
            System.Linq.IOrderedEnumerable<VCLib.Entities.EntityData> ordered = System.Linq.Enumerable.OrderBy(rows, r => OrderValue(query.OrderBy[0], r), System.StringComparer.CurrentCulture);
            for (int i = 1; i < query.OrderBy.Count; i++)
            {
                __n311cf7ddb24ca552cab15fc6.AttributeKey key = query.OrderBy[i];
                // The key is declared inside the loop body, so each ThenBy lambda captures its own
                // key.
                ordered = System.Linq.Enumerable.ThenBy(ordered, r => OrderValue(key, r), System.StringComparer.CurrentCulture);
            }
            return new SelectedGroup(ordered);
        }

        /// <summary>
        /// DataValue cells are unwrapped to their Value, and a null value becomes an empty string.
        /// </summary>
        private static string OrderValue(__n311cf7ddb24ca552cab15fc6.AttributeKey key, VCLib.Entities.EntityData row) { object value = key.Evaluate(row); return System.Convert.ToString(value is VCLib.Entities.DataValue cell ? cell.Value : value); }
    }
}
