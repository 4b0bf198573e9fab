/*
 * Returns a scheduled payment's payments, the RecordList that its Payments method gives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ScheduledPaymentItems
    {
        public static global::Acts.RecordList GetPayments(global::Ides.Scheduling.ScheduledPayment scheduledPayment) => scheduledPayment.Payments();
    }
}
