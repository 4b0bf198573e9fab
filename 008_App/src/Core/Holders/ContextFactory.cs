namespace Core.Holders
{
    public static partial class ContextFactory
    {
        /// <summary>A new entity of the data name in the partition; with initialize its defaults are set.</summary>
        public static VCLib.Entities.EntityData Create(Sessions.Partition partition, string dataName, bool initialize = true)
        {
            VCLib.Entities.EntityData entity = VCLib.Entities.EntityData.Create(dataName, initialize);
            entity.Partition = partition;
            return entity;
        }
    }
}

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

namespace Core.Holders
{
    public static partial class ContextFactory
    {
        public static global::VCLib.Entities.EntityData GetInstance(global::Sessions.Partition partition, string dataName, bool initialize) => StoreLookup.Create(partition, dataName, initialize);

        public static global::VCLib.Entities.EntityData CreateNew(global::Sessions.Partition partition, string dataName, bool initialize) => StoreLookup.Create(partition, dataName, initialize);
    }
}

namespace Core.Holders
{
    public static partial class ContextFactory
    {
        /// <summary>A new entity of the data name in the partition; with initialize its defaults are set.</summary>
        public static global::VCLib.Entities.EntityData Find(global::Sessions.Partition partition, string dataName, bool initialize) => StoreLookup.Create(partition, dataName, initialize);

        public static global::VCLib.Entities.EntityData CreateObject(global::Sessions.Partition partition, string dataName, bool initialize) => StoreLookup.Create(partition, dataName, initialize);
    }
}
