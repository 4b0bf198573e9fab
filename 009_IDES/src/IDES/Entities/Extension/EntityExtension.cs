/*
 * Reduces a value that may be an entity, a reference or a collection to a single entity, and
 * returns null when none is found.
 */
using System.Collections;

namespace IDES.Entities.Extension
{
    public static partial class EntityExtension
    {
        /// <summary>The entity a reference (or a collection, its first item) holds, or null.</summary>
        public static VCLib.Entities.EntityData FirstEntity(object value)
        {
            switch (value)
            {
                case VCLib.Entities.EntityData entity: return entity;
                case VCLib.Entities.ReferenceValue reference: return reference.Entity;
                // Only the first item counts: if it is not an EntityData the result is null, even
                // when later items are entities.
                case IEnumerable items:
                    foreach (object item in items)
                        return item as VCLib.Entities.EntityData;
                    return null;
                default: return null;
            }
        }
    }
}
