using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class PaymentFieldValues
    {
        /// <summary>The display attribute that a payment (Payments.Payment) gives the field.</summary>
        public static string Get(global::Payments.Payment payment, string name, string attribute) =>
            (string)BaseCalls.InvokeOf(typeof(global::Payments.Payment), payment, "GetCustomAttribute", new[] { typeof(string), typeof(string) }, name, attribute);
    }
}
