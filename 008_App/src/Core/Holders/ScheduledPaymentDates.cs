/*
 * Reads two dates of a scheduled payment, its make date from MakeDate and its date from Date, both
 * as DateValue.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ScheduledPaymentDates
    {
        public static global::Dates.DateValue GetMakeDate(global::Ides.Scheduling.ScheduledPayment entity) => entity.MakeDate();

        public static global::Dates.DateValue GetDate(global::Ides.Scheduling.ScheduledPayment entity) => entity.Date();
    }
}
