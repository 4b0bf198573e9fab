namespace Core
{
    public static partial class EntityLoader
    {
        /// <summary>The first entity that the query selects, or null.</summary>
        public static VCLib.Entities.EntityData Load(Collections2.QueryResult query) => System.Linq.Enumerable.FirstOrDefault(query.Entities());
    }
}
