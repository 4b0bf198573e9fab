/*
 * Returns the payment schedule of a scheduled payment through PaymentSchedule, the same call that
 * ScheduledPaymentLinks.GetSchedule makes.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ScheduleLookup
    {
        public static global::PaymentSchedules.PaymentSchedule GetSchedule(global::Ides.Scheduling.ScheduledPayment entity) => entity.PaymentSchedule();
    }
}
