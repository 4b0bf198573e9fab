/*
 * Two ways to query sum history rows: by definition, partition and key through WhereKey, or by
 * identity alone through StoreLookup.ByIdentity on IDES.SCHET_SLUCH_SUM_HISTORY.
 */
using System.Linq;

namespace Core.Holders
{
    public static partial class CaseSumHistoryQueries
    {
        public static global::Collections2.QueryResult Select(global::Definitions.EntityDefinition definition, global::Sessions.Partition partition, object key) => new global::Collections2.QueryResult(definition, partition).WhereKey(key);

        public static global::Collections2.QueryResult Select(object identity) => StoreLookup.ByIdentity("IDES.SCHET_SLUCH_SUM_HISTORY", identity);
    }
}
