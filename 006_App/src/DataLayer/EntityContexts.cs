// DataLayer proxy EntityContexts

namespace DataLayer
{
    public static partial class EntityContexts
    {
        /// <summary>The partition (data context) the entity is kept in.</summary>
        public static Sessions.Partition GetContext(Domain.Violation violation) => violation.Entity.Partition;
    }
}
