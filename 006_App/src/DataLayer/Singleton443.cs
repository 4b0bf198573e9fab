// DataLayer proxy Singleton443

namespace DataLayer
{
    public static partial class Singleton443
    {
        /// <summary>The form's active control.</summary>
        public static System.Windows.Forms.Control kkz(System.Windows.Forms.Form form) => form.ActiveControl;
    }
}
