// Stand-in for the vendor framework's queries: a result that holds an entity of the program with its
// unsaved changes, as an import hands it to a saver.
using VCLib.Entities;

namespace Collections2
{
    public partial class QueryResult
    {
        /// <summary>The entity that the result holds, changes included; null for a plain query.</summary>
        public EntityData Entity { get; private set; }

        /// <summary>The result that holds the entity; once stored, it selects the entity's row.</summary>
        public QueryResult(EntityData entity) : this(entity.Definition, entity.Partition)
        {
            Entity = entity;
            if (!entity.IsNew())
                WhereKey(entity.Key);
        }

        /// <summary>Whether the held entity is not yet stored.</summary>
        public bool IsNew => Entity != null && Entity.IsNew();

        /// <summary>Whether the held entity is new or has values that differ from the stored ones.</summary>
        public bool IsChanged => Entity != null && (Entity.IsNew() || Entity.Record.HasChanges);
    }
}
