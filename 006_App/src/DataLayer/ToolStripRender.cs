// DataLayer proxy ToolStripRender (k3)

namespace DataLayer
{
    public static partial class ToolStripRender
    {
        public static void kam(InputDialogs.InputDialog form) => form.InitializeComponent();
    }
}
