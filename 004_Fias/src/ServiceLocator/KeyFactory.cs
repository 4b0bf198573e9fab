namespace ServiceLocator
{
    public static partial class KeyFactory
    {
        /// <summary>The query that reads the FIAS.ADM_HIERARCHY row with the key.</summary>
        public static Collections2.QueryResult b01b02ee8a6043d69056fe5780270672(object key) => FiasLookup.ByKey("FIAS.ADM_HIERARCHY", key);
    }
}
