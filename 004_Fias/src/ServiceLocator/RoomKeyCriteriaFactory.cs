namespace ServiceLocator
{
    public static partial class RoomKeyCriteriaFactory
    {
        /// <summary>The query that reads the FIAS.DEL_ROOM row with the key.</summary>
        public static Collections2.QueryResult Create(object key) => FiasLookup.ByKey("FIAS.DEL_ROOM", key);
    }
}
