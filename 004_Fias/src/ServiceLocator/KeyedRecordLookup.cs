/*
 * Lookup passes the partition, data name and key to StoreLookup.Load. Find, Get, GetByKey,
 * ReadPersistent and acb forward to it unchanged. With a null partition it makes the same call
 * EntityLocator.Locate makes, so Get(null, name, 5) equals EntityLocator.Get(name, 5).
 */
namespace ServiceLocator
{
    public static partial class KeyedRecordLookup
    {
        /// <summary>The stored entity of the data name with the key in the partition, or null.</summary>
        public static VCLib.Entities.EntityData Lookup(Sessions.Partition partition, string dataName, object key) => Core.Holders.StoreLookup.Load(partition, dataName, key);

        public static VCLib.Entities.EntityData Find(Sessions.Partition partition, string dataName, object key) => Lookup(partition, dataName, key);

        public static VCLib.Entities.EntityData Get(Sessions.Partition partition, string dataName, object key) => Lookup(partition, dataName, key);

        public static VCLib.Entities.EntityData GetByKey(Sessions.Partition partition, string dataName, object key) => Lookup(partition, dataName, key);

        public static VCLib.Entities.EntityData ReadPersistent(Sessions.Partition partition, string dataName, object key) => Lookup(partition, dataName, key);

        public static VCLib.Entities.EntityData acb(Sessions.Partition partition, string dataName, object key) => Lookup(partition, dataName, key);
    }
}
