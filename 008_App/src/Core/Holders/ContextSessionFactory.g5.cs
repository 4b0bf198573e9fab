namespace Core.Holders
{
    public static partial class ContextSessionFactory
    {
        public static global::VCLib.Entities.EntityData FindByKey(global::Sessions.Partition partition, string dataName, object key) => StoreLookup.Load(partition, dataName, key);

        public static global::VCLib.Entities.EntityData Get(global::Sessions.Partition partition, string dataName, object key) => StoreLookup.Load(partition, dataName, key);

        public static global::VCLib.Entities.EntityData GetObject(global::Sessions.Partition partition, string dataName, object key) => StoreLookup.Load(partition, dataName, key);
    }
}
