// DataLayer proxy ResizeMode (w5)

namespace DataLayer
{
    public static partial class ResizeMode
    {
        /// <summary>Shows the dialog (modal); the entity it ends with when the user confirmed it, else null.</summary>
        public static object ihi(System.Windows.Forms.Form dialog, bool modal)
        {
            object result = VCLib.Client.FormManager.ShowModal(dialog, modal);
            return Equals(result, System.Windows.Forms.DialogResult.OK) ? (dialog as VCLib.Client.VCLibDataForm)?.Entity : null;
        }
    }
}
