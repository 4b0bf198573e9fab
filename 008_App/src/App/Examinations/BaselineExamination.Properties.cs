/*
 * Returns the Sum column key under a second name, SumColumn.
 */
namespace App.Examinations
{
    public partial class BaselineExamination
    {
        public static Columns.ColumnKey SumColumn => Sum;
    }
}
