// DataLayer proxy ToolStripRender

namespace DataLayer
{
    public static partial class ToolStripRender
    {
        /// <summary>
        /// Calls the dialog's InitializeComponent from outside the dialog's own class.
        /// </summary>
        public static void kam(InputDialogs.InputDialog form) => form.InitializeComponent();
    }
}
