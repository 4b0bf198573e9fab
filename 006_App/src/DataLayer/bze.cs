// DataLayer proxy bze

namespace DataLayer
{
    public static partial class bze
    {
        /// <summary>The description of the entity of the definition.</summary>
        public static __n6a93bec2482872e3d6b5021a.__n199cbbfa5743e145a56f9879 lzm(Definitions.EntityDefinition definition) => definition == null ? null : new __n6a93bec2482872e3d6b5021a.__n199cbbfa5743e145a56f9879(definition);
    }
}
