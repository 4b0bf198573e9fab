// DataLayer proxy blf

namespace DataLayer
{
    public static partial class blf
    {
        /// <summary>Shows the message over the form.</summary>
        public static System.Windows.Forms.DialogResult e22bc92465fd442e9787b33a5380df26(System.Windows.Forms.IWin32Window owner, string text, string caption, System.Windows.Forms.MessageBoxButtons buttons) => VCLib.Client.ClientApplication.ShowForms ? System.Windows.Forms.MessageBox.Show(owner, text, caption, buttons) : System.Windows.Forms.DialogResult.OK;
    }
}
