// The report options of the policy module that the App forms of 006_App (k1) print their reports with.
namespace PolicyClient
{
    public partial class PolicyModule
    {
        public static VCLib.Client.ReportOptions ReportOptions { get; } = new VCLib.Client.ReportOptions();
    }
}
