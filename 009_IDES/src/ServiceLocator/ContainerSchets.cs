using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ContainerSchets
    {
        /// <summary>The schet of the record, or null.</summary>
        public static Billing2.Invoice Get(bg.BillingRecord container) => container == null ? null : (Billing2.Invoice)EntityGraph.Reference(container, "Schet");
    }
}
