// DataLayer proxy tc

namespace DataLayer
{
    public static partial class tc
    {
        /// <summary>The description of the entity of the data name.</summary>
        public static __n6a93bec2482872e3d6b5021a.__n199cbbfa5743e145a56f9879 gwm(string dataName) => bze.lzm(Definitions.EntityDefinition.Get(dataName));
    }
}
