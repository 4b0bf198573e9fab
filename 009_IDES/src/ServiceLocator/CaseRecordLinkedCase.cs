/*
 * Follows a billed case's MedicalRequestItem reference back to the request item; the cast throws
 * if the reference holds another type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class CaseRecordLinkedCase
    {
        public static Billing.MedicalRequestItem Get(App.Billing.Claims.BillingCase record) => (Billing.MedicalRequestItem)EntityGraph.Reference(record, "MedicalRequestItem");
    }
}
