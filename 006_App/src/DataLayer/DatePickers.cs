// DataLayer proxy DatePickers (z3)
namespace DataLayer
{
    public static partial class DatePickers
    {
        public static System.DateTime GetValue(System.Windows.Forms.DateTimePicker picker) => picker.Value;
    }
}
