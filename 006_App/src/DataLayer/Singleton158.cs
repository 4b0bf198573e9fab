// DataLayer proxy Singleton158

namespace DataLayer
{
    public static partial class Singleton158
    {
        public static void hzw(System.Windows.Forms.Form form) => form.ResumeLayout();
    }
}
