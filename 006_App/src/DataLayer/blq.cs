// DataLayer proxy blq

namespace DataLayer
{
    public static partial class blq
    {
        /// <summary>Whether both are the same entity.</summary>
        public static bool kwm(VCLib.Entities.EntityData first, VCLib.Entities.EntityData second) => Equals(first, second);
    }
}
