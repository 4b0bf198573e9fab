/*
 * Exposes an account's Balance() and Amount() as static calls. Each calls through on every
 * request, and nothing is cached here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class AccountAccessor
    {
        public static MoneyValue GetBalance(global::Billing.Accounts.Account account) => account.Balance();

        public static MoneyValue GetAmount(global::Billing.Accounts.Account account) => account.Amount();
    }
}
