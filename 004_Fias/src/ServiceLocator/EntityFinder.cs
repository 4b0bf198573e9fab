/*
 * Create asks StoreLookup.Create for an entity with a null partition. The six other methods pass
 * their arguments straight to Create, so Find, Load or GetAll return exactly what Create would.
 * KeyedQueryFactory makes the same call with a partition chosen by the caller.
 */
namespace ServiceLocator
{
    public static partial class EntityFinder
    {
        /// <summary>A new entity of the data name; with initialize its defaults are set.</summary>
        public static VCLib.Entities.EntityData Create(string dataName, bool initialize) => Core.Holders.StoreLookup.Create(null, dataName, initialize);

        public static VCLib.Entities.EntityData CreateNew(string dataName, bool initialize) => Create(dataName, initialize);

        public static VCLib.Entities.EntityData Find(string dataName, bool initialize) => Create(dataName, initialize);

        public static VCLib.Entities.EntityData Load(string dataName, bool initialize) => Create(dataName, initialize);

        public static VCLib.Entities.EntityData GetAll(string dataName, bool initialize) => Create(dataName, initialize);

        public static VCLib.Entities.EntityData GetForEdit(string dataName, bool initialize) => Create(dataName, initialize);

        public static VCLib.Entities.EntityData abv(string dataName, bool initialize) => Create(dataName, initialize);
    }
}
