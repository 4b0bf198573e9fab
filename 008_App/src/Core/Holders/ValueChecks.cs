/*
 * Gives checks on value objects. IsEmpty and IsNull treat a missing value object as empty or null,
 * while Check is true only when the inner value is a boxed bool true.
 */
namespace Core.Holders
{
    public static partial class ValueChecks
    {
        /// <summary>Whether a flag value is set (true).</summary>
        public static bool Check(global::VCLib.Entities.DataValue value) => value.Value is bool flag && flag;
    }
}

namespace Core.Holders
{
    public static partial class ValueChecks
    {
        /// <summary>
        /// A null reference counts as empty here, so callers need not test for null first.
        /// </summary>
        public static bool IsEmpty(global::VCLib.Entities.DataValue value) => value == null || value.IsEmpty;
    }
}

namespace Core.Holders
{
    public static partial class ValueChecks
    {
        public static bool IsNull(global::VCLib.Entities.DataValue value) => value == null || value.IsNull;
    }
}
