// DataLayer proxy JustifyMode
namespace DataLayer
{
    public static partial class JustifyMode
    {
        /// <summary>The window the form's dialogs are owned by.</summary>
        public static System.Windows.Forms.Form gxa(System.Windows.Forms.Form form) => GEst.UI.Utility.GetMdiTopMostForm(form);
    }
}

// DataLayer proxy JustifyMode
namespace DataLayer
{
    public static partial class JustifyMode
    {
        /// <summary>Brings the form's controls up to date.</summary>
        public static void UpdateControls(VCLib.Client.VCLibDataForm form) => form.RefreshState();
    }
}
