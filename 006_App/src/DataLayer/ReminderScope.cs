// DataLayer proxy ReminderScope (k4)

namespace DataLayer
{
    public static partial class ReminderScope
    {
        /// <summary>The encoding of the report documents' text.</summary>
        public static System.Text.Encoding GetRecError() => System.Text.Encoding.UTF8;
    }
}
