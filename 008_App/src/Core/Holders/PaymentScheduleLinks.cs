/*
 * Returns the scheduled payment list given by the schedule's ScheduledPayments method, without
 * copying or filtering it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class PaymentScheduleLinks
    {
        public static global::Acts.ScheduledPaymentList GetItems(global::PaymentSchedules.PaymentSchedule schedule) => schedule.ScheduledPayments();
    }
}
