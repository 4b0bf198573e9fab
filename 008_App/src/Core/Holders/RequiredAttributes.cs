namespace Core.Holders
{
    public static partial class RequiredAttributes
    {
        /// <summary>The attributes that the base entity needs read for a request: none beyond the entity's own.</summary>
        public static global::Attributes.AttributeSet GetDefault(global::VCLib.Entities.EntityData entity, global::Requests.AttributeRequest request) => new global::Attributes.AttributeSet();
    }
}
