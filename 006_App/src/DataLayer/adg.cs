// Proxy members called by the insurance client (App forms and controls).
namespace DataLayer
{
    public static partial class adg
    {
        /// <summary>Brush of a control's text (the design-mode caption).</summary>
        public static System.Drawing.Brush cc9ac453aca047d9817d5f4a250d5c98()
        {
            return System.Drawing.SystemBrushes.ControlText;
        }

        /// <summary>Brush of highlighted text.</summary>
        public static System.Drawing.Brush hvj()
        {
            return System.Drawing.SystemBrushes.HighlightText;
        }

        /// <summary>Brush of a window's background.</summary>
        public static System.Drawing.Brush hvk()
        {
            return System.Drawing.SystemBrushes.Window;
        }

        /// <summary>Brush of a window's text.</summary>
        public static System.Drawing.Brush hvl()
        {
            return System.Drawing.SystemBrushes.WindowText;
        }
    }
}
