// DataLayer proxy SearchMarks

namespace DataLayer
{
    public static partial class SearchMarks
    {
        public static System.Drawing.Color Busy() => System.Drawing.Color.LightYellow;
        public static System.Drawing.Color Found() => System.Drawing.Color.PaleGreen;
        public static System.Drawing.Color NotFound() => System.Drawing.Color.MistyRose;
        public static System.Drawing.Color Idle() => System.Drawing.SystemColors.Window;
    }
}
