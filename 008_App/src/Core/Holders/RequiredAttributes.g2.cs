namespace Core.Holders
{
    public static partial class RequiredAttributes
    {
        public static global::Attributes.AttributeSet Collect(global::VCLib.Entities.EntityData entity, global::Requests.AttributeRequest request) => GetDefault(entity, request);
    }
}
