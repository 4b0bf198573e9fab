namespace Core.Holders
{
    public static partial class ContextFactory
    {
        public static global::VCLib.Entities.EntityData GetInstance(global::Sessions.Partition partition, string dataName, bool initialize) => StoreLookup.Create(partition, dataName, initialize);

        public static global::VCLib.Entities.EntityData CreateNew(global::Sessions.Partition partition, string dataName, bool initialize) => StoreLookup.Create(partition, dataName, initialize);
    }
}
