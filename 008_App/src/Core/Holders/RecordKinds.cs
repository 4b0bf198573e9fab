using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class RecordKinds
    {
        /// <summary>The invoice of a billing record, whose status is the record's kind.</summary>
        public static Billing2.Invoice GetKind(global::bg.BillingRecord record) => record.Schet;
    }
}
