// Stand-in for the vendor framework's query results (members that the 009_IDES expertise workers
// call): the selected entities by position.
using System.Collections.Generic;
using VCLib.Entities;

namespace Collections2
{
    public partial class QueryResult
    {
        [System.NonSerialized]
        private List<EntityData> rows;

        /// <summary>The result that holds the given entities of the definition (as they are, in their order).</summary>
        public static QueryResult Holding(Definitions.EntityDefinition definition, IEnumerable<EntityData> entities)
        {
            return new QueryResult(definition, (Sessions.Partition)null) { rows = new List<EntityData>(entities) };
        }

        /// <summary>The entity at the position among those the query selects (read once, at the first use).</summary>
        public EntityData this[int index] => (rows ?? (rows = Entities()))[index];

        /// <summary>The number of entities the query selects.</summary>
        public int RowCount => (rows ?? (rows = Entities())).Count;
    }
}
