namespace Core.Holders
{
    public static partial class ContextFactory
    {
        /// <summary>A new entity of the data name in the partition; with initialize its defaults are set.</summary>
        public static VCLib.Entities.EntityData Retrieve(Sessions.Partition partition, string dataName, bool initialize) => StoreLookup.Create(partition, dataName, initialize);

        public static VCLib.Entities.EntityData CreateEmpty(Sessions.Partition partition, string dataName, bool initialize) => StoreLookup.Create(partition, dataName, initialize);

        public static VCLib.Entities.EntityData eie(Sessions.Partition partition, string dataName, bool initialize) => StoreLookup.Create(partition, dataName, initialize);
    }
}
