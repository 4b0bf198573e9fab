// DataLayer proxy agk

namespace DataLayer
{
    public static partial class agk
    {
        public static string ice() => System.Convert.ToString(VCLib.Client.ClientContext.GetCurrentInsuranceCompany()?.Record.Get("Name"));
    }
}
