/*
 * Finds the billed case that a case sum record belongs to.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ServiceDetailCaseRecord
    {
        /// <summary>
        /// Follows the record's SchetSluch reference through EntityGraph and casts it to
        /// BillingCase.
        /// </summary>
        public static App.Billing.Claims.BillingCase Get(Billing3.CaseSum detail) => (App.Billing.Claims.BillingCase)EntityGraph.Reference(detail, "SchetSluch");
    }
}
