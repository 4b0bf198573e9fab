namespace Core.Holders
{
    public static partial class MovementTypeIdentitySource
    {
        /// <summary>The query that reads the IDES.MOVEMENT_TYPE entity of the identity (Context.GetIdentity) again.</summary>
        public static global::Collections2.QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.MOVEMENT_TYPE", identity);
    }
}
