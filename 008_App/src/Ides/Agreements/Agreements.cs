using VCLib.Entities;

namespace Ides.Agreements
{
    /// <summary>
    /// The query that reads agreements (IDES.AGREEMENT): the row of a definition with a key, or the
    /// agreement of an identity (Context.GetIdentity: the entity itself, or its key) again.
    /// </summary>
    public class Agreements : Collections2.QueryResult
    {
        private const string DataName = "IDES.AGREEMENT";

        public Agreements(Definitions.EntityDefinition definition, Sessions.Partition partition, object key)
            : base(definition, partition)
        {
            WhereKey(key);
        }

        public Agreements(object identity)
            : base(identity is EntityData entity ? entity.Definition : Definitions.EntityDefinition.Get(DataName),
                   identity is EntityData owner ? owner.Partition : Sessions.Partition.Default)
        {
            WhereKey(identity is EntityData data ? data.Key : identity);
        }
    }
}
