/*
 * Assigns a user record to a scheduled payment by passing it to the payment's SetUsers method,
 * which does the work.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ScheduledPaymentUsers
    {
        public static void SetUsers(global::Ides.Scheduling.ScheduledPayment entity, global::Insurance5.UserRecord user) => entity.SetUsers(user);
    }
}
