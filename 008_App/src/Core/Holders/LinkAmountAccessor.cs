/*
 * Returns the MoneyValue produced by the PolicyLinkContractProgram's Amount method, with no null
 * check on the link.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class LinkAmountAccessor
    {
        public static global::Amounts.MoneyValue Get(global::PolicyLinks.PolicyLinkContractProgram entity) => entity.Amount();
    }
}
