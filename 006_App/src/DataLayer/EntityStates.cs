// DataLayer proxy EntityStates

namespace DataLayer
{
    public static partial class EntityStates
    {
        /// <summary>Whether the object's entity has unsaved changes.</summary>
        public static bool IsChanged(Domain.DomainObject item) => item.Entity.IsModified;
    }
}
