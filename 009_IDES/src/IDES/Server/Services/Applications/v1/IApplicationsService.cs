using System.ServiceModel;

namespace IDES.Server.Services.Applications.v1
{
    /// <summary>
    /// Version 1 contract; namespace stays fixed for existing clients.
    /// </summary>
    [ServiceContract(Namespace = "http://IDES.Server.Services/Applications")]
    public interface IApplicationsService
    {
        /// <summary>
        /// Open a transaction, load applications into it, then close it.
        /// </summary>
        [OperationContract]
        Transaction GetTransaction(Selector selector);
        [OperationContract]
        Result LoadApplications(Applications applications);
        [OperationContract]
        Result CloseTransaction(FinishedTransaction transaction);
    }
}
