namespace Core.Holders
{
    /// <summary>Stored entities looked up by data name and key, loaded into the partition; null when none has the key.</summary>
    public static partial class ContextSessionFactory
    {
        public static VCLib.Entities.EntityData Load(Sessions.Partition partition, string dataName, object key) => StoreLookup.Load(partition, dataName, key);

        public static VCLib.Entities.EntityData Retrieve(Sessions.Partition partition, string dataName, object key) => StoreLookup.Load(partition, dataName, key);

        public static VCLib.Entities.EntityData Find(Sessions.Partition partition, string dataName, object key) => StoreLookup.Load(partition, dataName, key);

        public static VCLib.Entities.EntityData Open(Sessions.Partition partition, string dataName, object key) => StoreLookup.Load(partition, dataName, key);

        public static VCLib.Entities.EntityData eii(Sessions.Partition partition, string dataName, object key) => StoreLookup.Load(partition, dataName, key);
    }
}
