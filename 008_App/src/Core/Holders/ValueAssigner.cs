/*
 * Writes raw values, either into an entity's cell found by the column's Name or straight into a
 * given value object.
 */
namespace Core.Holders
{
    public static partial class ValueAssigner
    {
        public static void SetValue(global::VCLib.Entities.EntityData entity, global::Columns.ColumnKey column, object value) => entity.Record.GetValue(column.Name).Value = value;

        public static void Assign(global::VCLib.Entities.DataValue target, object value) => target.Value = value;
    }
}
