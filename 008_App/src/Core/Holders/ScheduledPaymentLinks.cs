using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ScheduledPaymentLinks
    {
        public static global::Acts.RecordList GetPayments(global::Ides.Scheduling.ScheduledPayment entity) => entity.Payments();

        public static global::Acts.RecordList GetPaymentList(global::Ides.Scheduling.ScheduledPayment entity) => entity.Payments();
    }
}
