/*
 * Reads the money amount of a scheduled payment through its Amount method and returns it as a
 * MoneyValue.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ScheduledPaymentAmounts
    {
        public static global::Amounts.MoneyValue GetAmount(global::Ides.Scheduling.ScheduledPayment entity) => entity.Amount();
    }
}
