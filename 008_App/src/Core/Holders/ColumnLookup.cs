/*
 * Looks up the record's data value by the column key's name.
 */
namespace Core.Holders
{
    public static partial class ColumnLookup
    {
        public static global::VCLib.Entities.DataValue Get(global::VCLib.Entities.Record record, global::Columns.ColumnKey column) => record.GetValue(column.Name);
    }
}
