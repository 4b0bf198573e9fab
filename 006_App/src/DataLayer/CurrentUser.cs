// DataLayer proxy CurrentUser
namespace DataLayer
{
    public static partial class CurrentUser
    {
        /// <summary>Whether the signed-in user works for an insurer (has a current insurance company).</summary>
        public static bool IsInsurer() => VCLib.Client.ClientContext.GetCurrentInsuranceCompany() != null;
    }
}
