using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace PelbeNex.IDES.Entities_Norroto.B
{
    /// <summary>Builds the queries through which an account history entry is read.</summary>
    public class Account_history
    {
        /// <summary>The query that reads the entry of the definition with the key.</summary>
        public QueryResult CreateEntityLayer(EntityDefinition definition, Partition partition, object key)
        {
            return new QueryResult(definition, partition).WhereKey(key);
        }

        /// <summary>The query that reads the entry again.</summary>
        public QueryResult AmbientLayer(EntityData entry)
        {
            return new QueryResult(entry.Definition, entry.Partition).WhereKey(entry.Key);
        }
    }
}
