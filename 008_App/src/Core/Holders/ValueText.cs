/*
 * Gives a value object's text, or an empty string for null.
 */
namespace Core.Holders
{
    public static partial class ValueText
    {
        public static string Get(global::VCLib.Entities.DataValue value) => value == null ? "" : value.ToString();
    }
}
