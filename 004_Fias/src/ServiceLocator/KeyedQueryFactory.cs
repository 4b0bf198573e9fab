/*
 * Create passes the caller's partition, data name and initialize flag to StoreLookup.Create and
 * returns the resulting entity. The five aliases, abx among them, forward to Create unchanged.
 * EntityFinder.Create(name, true) is therefore the same call as Create(null, name, true) here.
 */
namespace ServiceLocator
{
    public static partial class KeyedQueryFactory
    {
        /// <summary>A new entity of the data name in the partition; with initialize its defaults are set.</summary>
        public static VCLib.Entities.EntityData Create(Sessions.Partition partition, string dataName, bool initialize) => Core.Holders.StoreLookup.Create(partition, dataName, initialize);

        /// <summary>
        /// None of these aliases takes a key. Despite names such as Load and GetAll, each returns
        /// exactly what Create returns.
        /// </summary>
        public static VCLib.Entities.EntityData CreateNew(Sessions.Partition partition, string dataName, bool initialize) => Create(partition, dataName, initialize);

        public static VCLib.Entities.EntityData Load(Sessions.Partition partition, string dataName, bool initialize) => Create(partition, dataName, initialize);

        public static VCLib.Entities.EntityData GetAll(Sessions.Partition partition, string dataName, bool initialize) => Create(partition, dataName, initialize);

        public static VCLib.Entities.EntityData GetForEdit(Sessions.Partition partition, string dataName, bool initialize) => Create(partition, dataName, initialize);

        public static VCLib.Entities.EntityData abx(Sessions.Partition partition, string dataName, bool initialize) => Create(partition, dataName, initialize);
    }
}
