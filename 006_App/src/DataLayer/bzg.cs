// DataLayer proxy bzg

namespace DataLayer
{
    public static partial class bzg
    {
        /// <summary>The description of the entity that the path (from the description's entity) ends at.</summary>
        public static __n6a93bec2482872e3d6b5021a.__n199cbbfa5743e145a56f9879 lzp(__n6a93bec2482872e3d6b5021a.__n199cbbfa5743e145a56f9879 description, string path, bool last)
        {
            Definitions.EntityDefinition definition = description.Definition;
            foreach (string name in path.Split('.'))
            {
                References.ReferenceAttribute reference = definition?.GetAttribute(name) as References.ReferenceAttribute;
                definition = reference?.Target;
            }
            return bze.lzm(definition);
        }
    }
}
