/*
 * Returns the medical act's MedicalRequest reference as it stands.
 */
namespace Core.Holders
{
    public static partial class ActReferences
    {
        public static MedicalRequests2.MedicalRequest GetRequest(MedicalActs2.MedicalAct act) => act.MedicalRequest;
    }
}
