// Stand-in for the vendor framework's queries: the empty result of a command, and the query that
// reads the entity of an identity again.
using System;
using VCLib.Entities;

namespace Collections2
{
    public partial class QueryResult
    {
        /// <summary>The result of a command that selects nothing.</summary>
        public static readonly QueryResult None = new QueryResult(null, null);

        /// <summary>
        /// The query that reads again the entity that the identity (Context.GetIdentity) names:
        /// its definition, partition and key.
        /// </summary>
        public static QueryResult ForIdentity(object identity)
        {
            if (identity is EntityData entity)
                return new QueryResult(entity.Definition, entity.Partition) { unsaved = entity.IsNew() ? entity : null }.WhereKey(entity.Key);
            throw new ArgumentException("The identity names no entity: " + identity, "identity");
        }

        /// <summary>The query that reads the entity again.</summary>
        public static explicit operator QueryResult(EntityData entity)
        {
            return entity == null ? null : ForIdentity(entity);
        }
    }
}
