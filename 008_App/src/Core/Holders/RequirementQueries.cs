namespace Core.Holders
{
    public static partial class RequirementQueries
    {
        /// <summary>The attributes that the entities of the query need read for the request.</summary>
        public static global::Attributes.AttributeSet GetRequired(global::Collections2.QueryResult query, global::Requests.AttributeRequest request) => global::VCLib.Entities.EntityData.Create(query.Definition.Name, false).GetRequiredAttributes(request);
    }
}
