/*
 * Returns the Invoice of a medical expertise schet through its Schet method, the same type that
 * RecordInvoices gives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class SketchInvoices
    {
        public static global::Billing2.Invoice GetInvoice(global::Billing.Expertise.Schet.MedicalExpertiseSchet sketch) => sketch.Schet();
    }
}
