/*
 * Returns the raw object held in a DataValue's Value; a null DataValue throws.
 */
namespace Core.Holders
{
    public static partial class FieldValues
    {
        public static object GetCommonValue(global::VCLib.Entities.DataValue value) => value.Value;
    }
}
