// DataLayer proxy bbp
namespace DataLayer
{
    public static partial class bbp
    {
        /// <summary>The policy load the report export form shows.</summary>
        public static Insurance3.InsuredPolicyTran d413bea02f0d41a98af78d8aa9623878(VCLib.Client.VCLibDataForm form) => (Insurance3.InsuredPolicyTran)form.Entity;
    }
}
