/*
 * Reports a value object's own IsEmpty; a null argument throws.
 */
namespace Core.Holders
{
    public static partial class TextValueEmptiness
    {
        public static bool IsEmpty(global::VCLib.Entities.DataValue text) => text.IsEmpty;
    }
}
