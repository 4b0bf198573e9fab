// DataLayer proxy SlicerStyle

namespace DataLayer
{
    public static partial class SlicerStyle
    {
        public static void ica(System.Windows.Forms.Form form) => form.SuspendLayout();
    }
}
