/*
 * Reports true only for a value object that exists and is not null-valued.
 */
namespace Core.Holders
{
    public static partial class TextValuePresence
    {
        public static bool Exists(global::VCLib.Entities.DataValue text) => text != null && !text.IsNull;
    }
}
