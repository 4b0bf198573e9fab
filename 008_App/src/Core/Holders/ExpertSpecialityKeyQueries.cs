namespace Core.Holders
{
    public static partial class ExpertSpecialityKeyQueries
    {
        /// <summary>The query that reads the IDES.EXPERT_SPECIALITY entity of the identity (Context.GetIdentity) again.</summary>
        public static global::Collections2.QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.EXPERT_SPECIALITY", identity);
    }
}
