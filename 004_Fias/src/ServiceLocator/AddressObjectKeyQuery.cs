namespace ServiceLocator
{
    public static partial class AddressObjectKeyQuery
    {
        /// <summary>The query that reads the FIAS.ADDR_OBJ row with the key.</summary>
        public static Collections2.QueryResult Create(object key) => FiasLookup.ByKey("FIAS.ADDR_OBJ", key);
    }
}
