// DataLayer proxy ConditionParser
namespace DataLayer
{
    public static partial class ConditionParser
    {
        /// <summary>A condition written as text, kept as its expression text.</summary>
        public static object Parse(string text) => new VCLib.Entities.AttributeDescriptor(text, null);
    }
}
