/*
 * Returns the case's ContractSubjectLinkLpuContract, the link read straight from the case
 * property, with no lookup or conversion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class CaseLinks
    {
        public static ContractSubjectLinks.ContractSubjectLinkLpuContract GetContractSubjectLinkLpuContract(App.Billing.Claims.BillingCase billingCase) => billingCase.ContractSubjectLinkLpuContract;
    }
}
