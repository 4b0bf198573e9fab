namespace Core.Holders
{
    public static partial class RequiredAttributes
    {
        /// <summary>The attributes that the base entity needs read for a request: none beyond the entity's own.</summary>
        public static global::Attributes.AttributeSet GetDefault(global::VCLib.Entities.EntityData entity, global::Requests.AttributeRequest request) => new global::Attributes.AttributeSet();
    }
}

namespace Core.Holders
{
    public static partial class RequiredAttributes
    {
        public static global::Attributes.AttributeSet Collect(global::VCLib.Entities.EntityData entity, global::Requests.AttributeRequest request) => GetDefault(entity, request);
    }
}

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
