/*
 * Carries a reservation request as a SOAP message body: contract, direction, policy, provider and
 * service identifiers, plus a service count and a total sum.
 */
using System.ServiceModel;

namespace IDES.Server.Services.Reserve
{
  [MessageContract]
  public class ReserveRequest
  {
    [MessageBodyMember]
    public string ContractNumber;
    [MessageBodyMember]
    public string DirectionNumber;
    [MessageBodyMember]
    public string PolicyNumber;
    [MessageBodyMember]
    public string LpuCode;
    [MessageBodyMember]
    public string LpuContract;
    [MessageBodyMember]
    public string UslCode;
    [MessageBodyMember]
    public int UslCount;
    [MessageBodyMember]
    public decimal Sum;
  }
}
