// DataLayer proxy ReminderScope
namespace DataLayer
{
    public static partial class ReminderScope
    {
        /// <summary>The encoding of the report documents' text.</summary>
        public static System.Text.Encoding GetRecError() => System.Text.Encoding.UTF8;
    }
}

// DataLayer proxy ReminderScope
namespace DataLayer
{
    public static partial class ReminderScope
    {
        /// <summary>The encoding of exported text (as the report documents').</summary>
        public static System.Text.Encoding jzr() => GetRecError();
    }
}
