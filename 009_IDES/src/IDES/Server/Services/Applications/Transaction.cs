/*
 * WCF message contract pairing a nullable Guid Id with an Error string.
 */
using System;
using System.ServiceModel;

namespace IDES.Server.Services.Applications
{
    [MessageContract] 
    public class Transaction 
    {
        [MessageBodyMember] 
        public Guid? Id;
        [MessageBodyMember] 
        public string Error;
    }
}
