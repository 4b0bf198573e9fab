// DataLayer proxy Singleton143 (z3)
namespace DataLayer
{
    public static partial class Singleton143
    {
        public static void SetValue(System.Windows.Forms.DateTimePicker picker, System.DateTime value) => picker.Value = value;
    }
}
