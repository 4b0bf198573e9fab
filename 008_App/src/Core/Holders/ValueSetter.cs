/*
 * Stores an object as a value object's inner value.
 */
namespace Core.Holders
{
    public static partial class ValueSetter
    {
        public static void SetValue(global::VCLib.Entities.DataValue target, object value) => target.Value = value;
    }
}
