// DataLayer proxy DatePickers
namespace DataLayer
{
    public static partial class DatePickers
    {
        public static System.DateTime GetValue(System.Windows.Forms.DateTimePicker picker) => picker.Value;
    }
}
