// DataLayer proxy axe

namespace DataLayer
{
    public static partial class axe
    {
        /// <summary>Whether the two are the same entity (the same row) or equal values.</summary>
        public static bool joe(object a, object b) =>
            a is VCLib.Entities.EntityData x && b is VCLib.Entities.EntityData y ? x.Definition == y.Definition && Equals(x.Key, y.Key) : Equals(a, b);
    }
}
