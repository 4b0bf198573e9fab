namespace ServiceLocator
{
    public static partial class HouseTypeDefaultCriteriaFactory
    {
        /// <summary>The query that reads the entity's own row again.</summary>
        public static Collections2.QueryResult Create(VCLib.Entities.EntityData entity) => FiasLookup.ByEntity(entity);
    }
}
