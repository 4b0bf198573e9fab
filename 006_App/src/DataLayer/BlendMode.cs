// DataLayer proxy BlendMode (w2)
using VCLib.Entities;

namespace DataLayer
{
    public static partial class BlendMode
    {
        public static object GetValue(EntityData entity, Columns.ColumnKey field) => entity.Record.GetValue(field.Name).Value;
    }
}
