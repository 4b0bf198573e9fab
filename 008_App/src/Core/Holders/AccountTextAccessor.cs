using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class AccountTextAccessor
    {
        /// <summary>The account's free text field, its payment order.</summary>
        public static TextValue GetTextField(global::Billing.Accounts.Account account) => account.PaymentOrder();
    }
}
