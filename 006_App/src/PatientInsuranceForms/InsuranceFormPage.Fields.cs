/*
 * Declares three static readonly parameter keys shared by every instance of the page.
 */
namespace PatientInsuranceForms
{
    public partial class InsuranceFormPage
    {
        private static readonly VCLib.Client.ParameterKey CurrentLpuKey;
        private static readonly VCLib.Client.ParameterKey InsuranceCompanyKey;
        private static readonly VCLib.Client.ParameterKey CurrentFolderKey;
    }
}
