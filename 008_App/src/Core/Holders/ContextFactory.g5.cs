namespace Core.Holders
{
    public static partial class ContextFactory
    {
        /// <summary>A new entity of the data name in the partition; with initialize its defaults are set.</summary>
        public static global::VCLib.Entities.EntityData Find(global::Sessions.Partition partition, string dataName, bool initialize) => StoreLookup.Create(partition, dataName, initialize);

        public static global::VCLib.Entities.EntityData CreateObject(global::Sessions.Partition partition, string dataName, bool initialize) => StoreLookup.Create(partition, dataName, initialize);
    }
}
