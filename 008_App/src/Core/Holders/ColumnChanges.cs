/*
 * Reports whether the data value's IsChanged flag is set.
 */
namespace Core.Holders
{
    public static partial class ColumnChanges
    {
        public static bool IsChanged(global::VCLib.Entities.DataValue value) => value.IsChanged;
    }
}
