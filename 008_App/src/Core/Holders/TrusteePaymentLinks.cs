using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class TrusteePaymentLinks
    {
        /// <summary>The payment under the contract with the trustee that the trustee payment is linked to, or null.</summary>
        public static global::Payments.Payment GetContract(global::Ides.Trustee.TrusteePayment payment) => payment.Payment2();
    }
}
