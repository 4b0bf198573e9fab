// DataLayer proxy avw (k4)
using GEst.UI;

namespace DataLayer
{
    public static partial class avw
    {
        public static void jll(DbcTextBox box, string field) => box.BindableField = field;
    }
}
