/*
 * Returns the scheduled payments of a payment schedule as an EntityCollection.
 * ScheduleLookup.GetSchedule goes the other way, from a payment to its schedule.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ScheduleEntries
    {
        public static global::Acts.EntityCollection GetScheduledPayments(global::PaymentSchedules.PaymentSchedule entity) => entity.ScheduledPayments();
    }
}
