// DataLayer proxy ObjectComparison
namespace DataLayer
{
    public static partial class ObjectComparison
    {
        /// <summary>Whether both are the same (entities: the same stored entity).</summary>
        public static bool AreEqual(object a, object b) => a is VCLib.Entities.EntityData x && b is VCLib.Entities.EntityData y ? EntityComparison.AreEqual(x, y) : Equals(a, b);
    }
}
