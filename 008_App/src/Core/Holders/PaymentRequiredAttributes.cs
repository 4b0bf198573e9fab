using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class PaymentRequiredAttributes
    {
        /// <summary>The attributes that a payment (Payments.Payment) requires for the request.</summary>
        public static global::Attributes.AttributeSet Get(global::Payments.Payment payment, global::Requests.AttributeRequest request) =>
            (global::Attributes.AttributeSet)BaseCalls.InvokeOf(typeof(global::Payments.Payment), payment, "GetRequiredAttributes", new[] { typeof(global::Requests.AttributeRequest) }, request);
    }
}
