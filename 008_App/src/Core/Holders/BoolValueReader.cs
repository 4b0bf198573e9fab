/*
 * True only when the value holds a boolean true; null gives false.
 */
namespace Core.Holders
{
    public static partial class BoolValueReader
    {
        public static bool Read(global::VCLib.Entities.DataValue value) => value.Value is bool flag && flag;
    }
}
