namespace efe8f75658b343deb337ba51978e4b69
{
    public static partial class dp
    {
        /// <summary>The condition that the attribute equals the expression.</summary>
        public static AttributeKey agi(AttributeKey attribute, AttributeKey value) => new VCLib.Expressions.EqualCriteria(attribute, value);
    }
}
