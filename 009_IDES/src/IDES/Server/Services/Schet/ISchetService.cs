/*
 * Load takes the schet as a base64 string and returns a Guid. SetInfo sends a SchetInfo and
 * returns a Result.
 */
using System.ServiceModel;

namespace IDES.Server.Services.Schet
{
    [ServiceContract(Namespace = "http://IDES.Server.Services/Schet")]
    public interface ISchetService
    {
        [OperationContract]
        System.Guid Load(string base64Schet);
        [OperationContract]
        Result SetInfo(SchetInfo info);
    }
}
