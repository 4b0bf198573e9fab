using VCLib.Entities;

// DataLayer proxy EntityFactory
namespace DataLayer
{
    public static partial class EntityFactory
    {
        public static EntityData Create(string dataName, bool initialize) => EntityData.Create(dataName, initialize);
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
