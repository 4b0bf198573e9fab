// DataLayer proxy bbb

namespace DataLayer
{
    public static partial class bbb
    {
        /// <summary>The base form's confirmation of the save.</summary>
        public static bool c37f5b3802114986a996e627ef557499(VCLib.Client.VCLibDataForm form) => BaseCall.Invoke<VCLib.Client.VCLibDataForm, bool, bool>(form, "ConfirmSave", false);
    }
}
