// DataLayer proxy Singleton097 (k4)
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class Singleton097
    {
        public static void fyx(Control control, bool value) => control.AutoSize = value;
        public static void fyz(Control control, bool performLayout) => control.ResumeLayout(performLayout);
        public static void fzb(Control control, bool value) => control.AllowDrop = value;
        public static void fef22c1abdd84e328ecfef70e9d2205c(Control control, bool value) => control.Enabled = value;
        public static void CCBFadeIn(Control control, bool value) => control.Visible = value;
    }
}
