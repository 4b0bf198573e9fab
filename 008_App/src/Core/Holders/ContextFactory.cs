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
