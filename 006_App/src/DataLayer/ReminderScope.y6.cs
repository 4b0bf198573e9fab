// DataLayer proxy ReminderScope (y6)
namespace DataLayer
{
    public static partial class ReminderScope
    {
        /// <summary>The encoding of exported text (as the report documents').</summary>
        public static System.Text.Encoding jzr() => GetRecError();
    }
}
