using System.Windows.Forms;

// DataLayer proxy Singleton143
namespace DataLayer
{
    public static partial class Singleton143
    {
        public static void eef6a2de3a07484cb3455e4b2aa9737c(DateTimePicker picker, System.DateTime value) => picker.Value = value;
    }
}

// DataLayer proxy Singleton143
namespace DataLayer
{
    public static partial class Singleton143
    {
        public static void SetValue(System.Windows.Forms.DateTimePicker picker, System.DateTime value) => picker.Value = value;
    }
}
