using VCLib.Entities;

// DataLayer proxy EntityFactory
namespace DataLayer
{
    public static partial class EntityFactory
    {
    }
}

// DataLayer proxy EntityFactory
namespace DataLayer
{
    public static partial class EntityFactory
    {
        /// <summary>A new entity of the data name in the partition.</summary>
        public static VCLib.Entities.EntityData Create(Sessions.Partition partition, string dataName, bool initialize)
        {
            VCLib.Entities.EntityData entity = VCLib.Entities.EntityData.Create(dataName, initialize);
            entity.Partition = partition ?? entity.Partition;
            return entity;
        }
    }
}
