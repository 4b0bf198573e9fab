// DataLayer proxy ToastPosition (w2)
using VCLib.Entities;

namespace DataLayer
{
    public static partial class ToastPosition
    {
        /// <summary>Sets the attribute of the entity to the value.</summary>
        public static void SetValue(EntityData entity, Columns.ColumnKey field, object value) => entity.Record.GetValue(field.Name).Value = value;
    }
}
