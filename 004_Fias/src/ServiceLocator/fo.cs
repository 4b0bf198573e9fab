namespace ServiceLocator
{
    public static partial class fo
    {
        /// <summary>The query that reads the FIAS.ROOM row with the key.</summary>
        public static Collections2.QueryResult b01b02ee8a6043d69056fe5780270672(object key) => FiasLookup.ByKey("FIAS.ROOM", key);
    }
}
