/*
 * Partial contract in the v2 namespace that fetches a Transaction by Selector and closes a
 * FinishedTransaction with a Result.
 */
using System.ServiceModel;

namespace IDES.Server.Services.Applications.v2
{
    public partial interface IApplicationsService
    {
        [OperationContract]
        Transaction GetTransaction(Selector selector);
        [OperationContract]
        Result CloseTransaction(FinishedTransaction transaction);
    }
}
