/*
 * Replaces an EntityData with its Key; other values, null included, pass through.
 */
namespace Core.Holders
{
    public static partial class KeyValues
    {
        public static object ToKey(object value) => value is global::VCLib.Entities.EntityData entity ? entity.Key : value;
    }
}
