/*
 * Returns the payment of a trustee payment entity by calling the entity's Payment2.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class TrusteeLinks
    {
        public static global::Payments.Payment GetPayment(global::Ides.Trustee.TrusteePayment entity) => entity.Payment2();
    }
}
