// DataLayer proxy JustifyMode (w4)

namespace DataLayer
{
    public static partial class JustifyMode
    {
        /// <summary>The window the form's dialogs are owned by.</summary>
        public static System.Windows.Forms.Form gxa(System.Windows.Forms.Form form) => GEst.UI.Utility.GetMdiTopMostForm(form);
    }
}
