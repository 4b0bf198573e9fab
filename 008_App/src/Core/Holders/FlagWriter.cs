/*
 * Stores a bool, boxed as an object, in a DataValue's Value.
 */
namespace Core.Holders
{
    public static partial class FlagWriter
    {
        public static void SetValue(global::VCLib.Entities.DataValue target, bool value) => target.Value = value;
    }
}

namespace Core.Holders
{
    public static partial class FlagWriter
    {
        /// <summary>
        /// Makes the same assignment as SetValue, under a second name.
        /// </summary>
        public static void Set(global::VCLib.Entities.DataValue target, bool value) => target.Value = value;
    }
}
