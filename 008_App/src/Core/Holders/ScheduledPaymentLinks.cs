/*
 * Reaches from a scheduled payment to its payments and to its schedule, reading both through the
 * payment's own methods.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;
using System.Linq;

namespace Core.Holders
{
    public static partial class ScheduledPaymentLinks
    {
        public static global::Acts.RecordList GetPayments(global::Ides.Scheduling.ScheduledPayment entity) => entity.Payments();

        /// <summary>
        /// Makes the same Payments call as GetPayments under a second name, and as
        /// ScheduledPaymentItems.GetPayments.
        /// </summary>
        public static global::Acts.RecordList GetPaymentList(global::Ides.Scheduling.ScheduledPayment entity) => entity.Payments();
    }
}

namespace Core.Holders
{
    public static partial class ScheduledPaymentLinks
    {
        /// <summary>
        /// Gives the same result as ScheduleLookup.GetSchedule, which also calls PaymentSchedule.
        /// </summary>
        public static global::PaymentSchedules.PaymentSchedule GetSchedule(global::Ides.Scheduling.ScheduledPayment scheduledPayment) => scheduledPayment.PaymentSchedule();
    }
}
