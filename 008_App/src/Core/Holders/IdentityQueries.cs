namespace Core.Holders
{
    public static partial class IdentityQueries
    {
        /// <summary>The query that reads the entity of the identity (Context.GetIdentity) again.</summary>
        public static global::Collections2.QueryResult Create(object identity) => global::Collections2.QueryResult.ForIdentity(identity);
    }
}
