/*
 * Returns the Agreement2 given by the schedule's Agreement method, with no null check on the
 * schedule.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class PaymentScheduleAgreements
    {
        public static global::Ides.Agreements.Agreement2 GetAgreement(global::PaymentSchedules.PaymentSchedule schedule) => schedule.Agreement();
    }
}
