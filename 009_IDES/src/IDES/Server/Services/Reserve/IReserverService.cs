/*
 * Contract with two calls. TryGetReserve answers a ReserveRequest and CloseReserve answers a
 * CloseRequest, and each returns a Result.
 */
using System.ServiceModel;

namespace IDES.Server.Services.Reserve
{
    [ServiceContract(Namespace = "http://IDES.Server.Services/Reserve")]
    public interface IReserverService
    {
        [OperationContract]
        Result TryGetReserve(ReserveRequest request);
        [OperationContract]
        Result CloseReserve(CloseRequest request);
    }
}
