namespace Core.Holders
{
    public static partial class EntityAttributes
    {
        /// <summary>The attributes that an entity of the data name needs read for the request.</summary>
        public static global::Attributes.AttributeSet Get(string dataName, global::Requests.AttributeRequest request) => StoreLookup.Create(null, dataName, false).GetRequiredAttributes(request);
    }
}
