/*
 * Returns the contract program a billing case belongs to, as held on its ContractProgram property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class CasePrograms
    {
        public static global::Insurance.ContractPrograms.ContractProgram GetContractProgram(App.Billing.Claims.BillingCase billingCase) => billingCase.ContractProgram;
    }
}
