// The report options of the policy module that the App forms of 006_App print their reports with.
namespace PolicyClient
{
    public partial class PolicyModule
    {
        public static VCLib.Client.ReportOptions ReportOptions { get; } = new VCLib.Client.ReportOptions();
    }
}

// The report options of the policy module that the policy form (App.Policy.Forms.PolicyForm) prints its case report with.
namespace PolicyClient
{
    public partial class PolicyModule
    {
        public static VCLib.Client.ReportOptions ReportSource => ReportOptions;
    }
}
