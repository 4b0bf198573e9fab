/*
 * Returns the MedicalRequest that the medical error refers to.
 */
namespace Core.Holders
{
    public static partial class ErrorReferences
    {
        public static MedicalRequests2.MedicalRequest GetRequest(App.Medical.Errors.MedicalError error) => error.MedicalRequest;
    }
}
