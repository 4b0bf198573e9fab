/*
 * Carries a direction number as the SOAP body of a close request.
 */
using System.ServiceModel;

namespace IDES.Server.Services.Reserve
{
  [MessageContract]
  public class CloseRequest
  {
    [MessageBodyMember]
    public string DirectionNumber;
  }
}
