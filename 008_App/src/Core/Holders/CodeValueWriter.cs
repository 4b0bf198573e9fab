/*
 * Stores the integer in a DataValue's untyped Value, boxed as int.
 */
namespace Core.Holders
{
    public static partial class CodeValueWriter
    {
        public static void SetValue(global::VCLib.Entities.DataValue target, int value) => target.Value = value;
    }
}
