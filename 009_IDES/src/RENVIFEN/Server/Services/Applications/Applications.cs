/*
 * Defines a WCF message whose body carries a transaction Guid alongside a list of policy
 * applications.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

using IDES.Server.Services.Applications;

namespace RENVIFEN.Server.Services.Applications
{
  [MessageContract]
  public class Applications
  {
    [MessageBodyMember] public Guid TransactionId;
    [MessageBodyMember] public List<Application> PolicyApplications;
  }
}
