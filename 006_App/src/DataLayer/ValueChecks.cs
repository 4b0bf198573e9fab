// DataLayer proxy ValueChecks

namespace DataLayer
{
    public static partial class ValueChecks
    {
        /// <summary>Whether the value (or the attribute value) is empty.</summary>
        public static bool IsEmpty(object value) => value == null || value is VCLib.Entities.DataValue cell && cell.IsEmpty;
    }
}
