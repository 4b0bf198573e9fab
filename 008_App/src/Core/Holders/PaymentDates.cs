/*
 * Returns the DateValue produced by the payment's Date method, with no null check.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class PaymentDates
    {
        public static global::Dates.DateValue GetDate(global::Payments.Payment entity) => entity.Date();
    }
}
