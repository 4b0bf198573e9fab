/*
 * Returns the invoice's Status code, or null when the invoice itself is null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class KindCodes
    {
        public static CodeValue GetCode(Billing2.Invoice invoice) => invoice?.Status;
    }
}
