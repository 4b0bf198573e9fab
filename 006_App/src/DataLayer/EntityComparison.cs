// DataLayer proxy EntityComparison
namespace DataLayer
{
    public static partial class EntityComparison
    {
        /// <summary>Whether both are the same stored entity.</summary>
        public static bool AreEqual(VCLib.Entities.EntityData a, VCLib.Entities.EntityData b) => a != null && b != null && a.Definition.Name == b.Definition.Name && Equals(a.Key, b.Key);
    }
}
