/*
 * Partial service contract whose two operations fetch a Transaction for a Selector and close a
 * FinishedTransaction, each returning a Result.
 */
using System.ServiceModel;

namespace IDES.Server.Services.Applications.v1
{
    public partial interface IApplicationsService
    {
        [OperationContract]
        Transaction GetTransaction(Selector selector);
        [OperationContract]
        Result CloseTransaction(FinishedTransaction transaction);
    }
}
