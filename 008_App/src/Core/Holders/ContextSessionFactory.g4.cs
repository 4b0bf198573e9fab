namespace Core.Holders
{
    public static partial class ContextSessionFactory
    {
        public static global::VCLib.Entities.EntityData GetByKey(global::Sessions.Partition partition, string dataName, object key) => StoreLookup.Load(partition, dataName, key);

        public static global::VCLib.Entities.EntityData GetInstanceByKey(global::Sessions.Partition partition, string dataName, object key) => StoreLookup.Load(partition, dataName, key);

        public static global::VCLib.Entities.EntityData LoadObject(global::Sessions.Partition partition, string dataName, object key) => StoreLookup.Load(partition, dataName, key);

        public static global::VCLib.Entities.EntityData Wrap(global::Sessions.Partition partition, string dataName, object key) => StoreLookup.Load(partition, dataName, key);
    }
}
