/*
 * WCF message contract returning an int Code and a Message that defaults to "Success".
 */
using System.ServiceModel;

namespace IDES.Server.Services.Applications
{
    [MessageContract] 
    public class Result 
    {
        [MessageBodyMember] 
        public int Code;
        [MessageBodyMember] 
        public string Message = "Success";
    }
}
