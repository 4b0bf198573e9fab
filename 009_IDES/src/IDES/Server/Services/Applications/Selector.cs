/*
 * WCF message contract carrying two free-text strings: ContractorCode and ContractNumber.
 */
using System.ServiceModel;

namespace IDES.Server.Services.Applications
{
    [MessageContract] 
    public class Selector 
    {
        [MessageBodyMember] 
        public string ContractorCode;
        [MessageBodyMember] 
        public string ContractNumber;
    }
}
