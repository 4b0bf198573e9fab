// DataLayer proxy DateBoxBinding
using GEst.UI;

namespace DataLayer
{
    public static partial class DateBoxBinding
    {
        public static void Bind(VCLibDateBox box, Columns.ColumnKey field) => box.DataMember = field;
    }
}
