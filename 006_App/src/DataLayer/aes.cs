// DataLayer proxy aes

namespace DataLayer
{
    public static partial class aes
    {
        public static System.Windows.Forms.DialogResult e22bc92465fd442e9787b33a5380df26(string text, string caption, System.Windows.Forms.MessageBoxButtons buttons, System.Windows.Forms.MessageBoxIcon icon) =>
            System.Windows.Forms.MessageBox.Show(text, caption, buttons, icon);
    }
}
