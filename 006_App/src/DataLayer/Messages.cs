// DataLayer proxy Messages

namespace DataLayer
{
    public static partial class Messages
    {
        public static void ShowError(System.Windows.Forms.IWin32Window owner, string text, string caption) => VCLib.Client.ClientApplication.ShowMessage(owner, text, caption, System.Windows.Forms.MessageBoxIcon.Error);
    }
}
