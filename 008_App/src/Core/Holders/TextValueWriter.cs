/*
 * Stores a string as a value object's inner value.
 */
namespace Core.Holders
{
    public static partial class TextValueWriter
    {
        public static void SetValue(global::VCLib.Entities.DataValue target, string value) => target.Value = value;
    }
}
