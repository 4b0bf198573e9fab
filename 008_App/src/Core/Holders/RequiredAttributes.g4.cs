namespace Core.Holders
{
    public static partial class RequiredAttributes
    {
        /// <summary>The base class's required attributes of the entity (base.GetRequiredAttributes).</summary>
        public static global::Attributes.AttributeSet GetBase(global::VCLib.Entities.EntityData entity, global::Requests.AttributeRequest request) => (global::Attributes.AttributeSet)BaseCalls.Invoke(entity, "GetRequiredAttributes", new[] { typeof(global::Requests.AttributeRequest) }, request);

        /// <summary>The base class's required attributes of the entity (base.GetRequiredAttributes).</summary>
        public static global::Attributes.AttributeSet GetFor(global::VCLib.Entities.EntityData entity, global::Requests.AttributeRequest request) => (global::Attributes.AttributeSet)BaseCalls.Invoke(entity, "GetRequiredAttributes", new[] { typeof(global::Requests.AttributeRequest) }, request);
    }
}
