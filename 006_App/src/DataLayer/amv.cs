// DataLayer proxy amv

namespace DataLayer
{
    public static partial class amv
    {
        /// <summary>The key of the entity.</summary>
        public static object irc(VCLib.Entities.EntityData entity) => entity?.Key;
    }
}
