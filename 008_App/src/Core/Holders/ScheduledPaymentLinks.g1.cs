using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ScheduledPaymentLinks
    {
        public static global::PaymentSchedules.PaymentSchedule GetSchedule(global::Ides.Scheduling.ScheduledPayment scheduledPayment) => scheduledPayment.PaymentSchedule();
    }
}
