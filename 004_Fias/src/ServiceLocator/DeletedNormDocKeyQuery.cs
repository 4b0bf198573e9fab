namespace ServiceLocator
{
    public static partial class DeletedNormDocKeyQuery
    {
        /// <summary>The query that reads the FIAS.DEL_NORMDOC row with the key.</summary>
        public static Collections2.QueryResult Create(object key) => FiasLookup.ByKey("FIAS.DEL_NORMDOC", key);
    }
}
