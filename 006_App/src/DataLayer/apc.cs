// DataLayer proxy apc

namespace DataLayer
{
    public static partial class apc
    {
        public static System.Windows.Forms.DialogResult iws(System.Windows.Forms.Form form) => form.ShowDialog(VCLib.Client.ClientApplication.MainWindow);
    }
}
