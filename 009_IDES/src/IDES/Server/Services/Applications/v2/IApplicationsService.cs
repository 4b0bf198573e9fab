using System.ServiceModel;

namespace IDES.Server.Services.Applications.v2
{
    /// <summary>
    /// Version 2 uses its own namespace so both versions can be hosted side by side.
    /// </summary>
    [ServiceContract(Namespace = "http://IDES.Server.Services/Applications/v2")]
    public interface IApplicationsService
    {
        [OperationContract]
        Transaction GetTransaction(Selector selector);
        [OperationContract]
        Result LoadApplications(Applications applications);
        [OperationContract]
        Result CloseTransaction(FinishedTransaction transaction);
    }
}
