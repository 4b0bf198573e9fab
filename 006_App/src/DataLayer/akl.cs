// DataLayer proxy akl

namespace DataLayer
{
    public static partial class akl
    {
        /// <summary>The partition the entity's new related entities are made in.</summary>
        public static Sessions.Partition iln(VCLib.Entities.EntityData entity) => entity.Partition;
    }
}
