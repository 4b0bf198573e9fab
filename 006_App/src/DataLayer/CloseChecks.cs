// DataLayer proxy CloseChecks
namespace DataLayer
{
    public static partial class CloseChecks
    {
        /// <summary>base.CanCloseForm() of a data form.</summary>
        public static bool CanCloseForm(VCLib.Client.VCLibDataForm form) => form.CanCloseFormDefault();
    }
}
