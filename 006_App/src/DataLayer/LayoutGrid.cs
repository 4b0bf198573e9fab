// DataLayer proxy LayoutGrid
using GEst.UI;

namespace DataLayer
{
    public static partial class LayoutGrid
    {
        public static void jmi(DbcNumBox box, decimal value) => box.Maximum = value;
        public static void ff89e093b9954762986ce110c6ac2966(DbcNumBox box, decimal value) => box.Minimum = value;
    }
}
