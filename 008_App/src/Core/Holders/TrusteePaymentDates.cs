/*
 * Returns a trustee payment's date value by calling the payment's own Date method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class TrusteePaymentDates
    {
        public static DateValue GetDate(global::Ides.Trustee.TrusteePayment payment) => payment.Date();
    }
}
