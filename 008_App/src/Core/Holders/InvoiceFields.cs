using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class InvoiceFields
    {
        /// <summary>The clinic (Lpu) of the invoice.</summary>
        public static global::App.Lpus.Lpu2 GetFields(global::Billing2.Invoice invoice) => invoice.Lpu;
    }
}
