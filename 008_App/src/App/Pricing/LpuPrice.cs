/*
 * Returns the LpuColumn key under a second name, LpuField.
 */
namespace App.Pricing
{
    public partial class LpuPrice
    {
        public static Columns.ColumnKey LpuField => LpuColumn;
    }
}
