/*
 * Returns the MoneyValue produced by the payment's Amount method, with no null check on the
 * payment.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class PaymentAmounts
    {
        public static global::Amounts.MoneyValue GetAmount(global::Payments.Payment entity) => entity.Amount();
    }
}
