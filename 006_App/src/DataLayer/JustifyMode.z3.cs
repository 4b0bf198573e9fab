// DataLayer proxy JustifyMode (z3)
namespace DataLayer
{
    public static partial class JustifyMode
    {
        /// <summary>Brings the form's controls up to date.</summary>
        public static void UpdateControls(VCLib.Client.VCLibDataForm form) => form.RefreshState();
    }
}
