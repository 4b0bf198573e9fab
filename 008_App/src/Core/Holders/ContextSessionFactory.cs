/*
 * Offers many names for one operation. Every method passes its partition, data name and key
 * unchanged to StoreLookup.Load and returns that entity, so all of them give identical results and
 * one can replace another freely. Any caching, failure or missing-key behaviour therefore comes
 * from StoreLookup.Load, not from this class.
 */
namespace Core.Holders
{
    /// <summary>Stored entities looked up by data name and key, loaded into the partition; null when none has the key.</summary>
    public static partial class ContextSessionFactory
    {
        /// <summary>
        /// Load is the plain entry point; every method below repeats exactly this call with the
        /// same arguments.
        /// </summary>
        public static VCLib.Entities.EntityData Load(Sessions.Partition partition, string dataName, object key) => StoreLookup.Load(partition, dataName, key);

        public static VCLib.Entities.EntityData Retrieve(Sessions.Partition partition, string dataName, object key) => StoreLookup.Load(partition, dataName, key);

        public static VCLib.Entities.EntityData Find(Sessions.Partition partition, string dataName, object key) => StoreLookup.Load(partition, dataName, key);

        public static VCLib.Entities.EntityData Open(Sessions.Partition partition, string dataName, object key) => StoreLookup.Load(partition, dataName, key);

        /// <summary>
        /// eii takes the same arguments and returns the same entity as Load.
        /// </summary>
        public static VCLib.Entities.EntityData eii(Sessions.Partition partition, string dataName, object key) => StoreLookup.Load(partition, dataName, key);
    }
}

namespace Core.Holders
{
    public static partial class ContextSessionFactory
    {
        /// <summary>
        /// GetByKey, GetInstanceByKey, LoadObject and Wrap all forward to the same call; Wrap adds
        /// no wrapper of its own around the loaded entity.
        /// </summary>
        public static global::VCLib.Entities.EntityData GetByKey(global::Sessions.Partition partition, string dataName, object key) => StoreLookup.Load(partition, dataName, key);

        public static global::VCLib.Entities.EntityData GetInstanceByKey(global::Sessions.Partition partition, string dataName, object key) => StoreLookup.Load(partition, dataName, key);

        public static global::VCLib.Entities.EntityData LoadObject(global::Sessions.Partition partition, string dataName, object key) => StoreLookup.Load(partition, dataName, key);

        public static global::VCLib.Entities.EntityData Wrap(global::Sessions.Partition partition, string dataName, object key) => StoreLookup.Load(partition, dataName, key);
    }
}

namespace Core.Holders
{
    public static partial class ContextSessionFactory
    {
        /// <summary>
        /// FindByKey, Get and GetObject also forward unchanged, so a change to lookup behaviour
        /// goes in StoreLookup.Load rather than in any one of these names.
        /// </summary>
        public static global::VCLib.Entities.EntityData FindByKey(global::Sessions.Partition partition, string dataName, object key) => StoreLookup.Load(partition, dataName, key);

        public static global::VCLib.Entities.EntityData Get(global::Sessions.Partition partition, string dataName, object key) => StoreLookup.Load(partition, dataName, key);

        public static global::VCLib.Entities.EntityData GetObject(global::Sessions.Partition partition, string dataName, object key) => StoreLookup.Load(partition, dataName, key);
    }
}
