/*
 * Reads raw inner values, either from an entity's cell found by the column's Name or from a given
 * value object.
 */
namespace Core.Holders
{
    public static partial class ValueReader
    {
        public static object GetValue(global::VCLib.Entities.EntityData entity, global::Columns.ColumnKey column) => entity.Record.GetValue(column.Name).Value;
    }
}

namespace Core.Holders
{
    public static partial class ValueReader
    {
        /// <summary>
        /// Throws when the value object is null, unlike the null-tolerant text helpers.
        /// </summary>
        public static object Read(global::VCLib.Entities.DataValue value) => value.Value;
    }
}
