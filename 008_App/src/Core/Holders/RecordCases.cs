/*
 * Returns the SchetSluchs case collection of a billing record, read straight from its property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class RecordCases
    {
        public static Acts.CaseCollection GetCases(global::bg.BillingRecord record) => record.SchetSluchs;
    }
}
