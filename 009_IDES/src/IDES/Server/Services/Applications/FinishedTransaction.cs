/*
 * WCF message contract whose body carries only a transaction's Guid Id.
 */
using System;
using System.ServiceModel;

namespace IDES.Server.Services.Applications
{
    [MessageContract] 
    public class FinishedTransaction
    {
        [MessageBodyMember] 
        public Guid Id;
    }
}
