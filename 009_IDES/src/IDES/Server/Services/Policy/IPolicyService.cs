/*
 * Contract for policy and limit lookups. Each takes a Selector, answers with a Result, and uses
 * its own XML namespace.
 */
using System.ServiceModel;

namespace IDES.Server.Services.Policy
{
    [ServiceContract(Namespace = "http://IDES.Server.Services/Policy")]
    public interface IPolicyService
    {
        [OperationContract]
        Result GetPolicy(Selector selector);
        [OperationContract]
        Result GetLimit(Selector selector);
    }
}
