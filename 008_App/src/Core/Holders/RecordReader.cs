/*
 * Returns the billing records of a policy, as the collection that GetBillingRecords gives back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class RecordReader
    {
        public static Acts.RecordCollection GetRecords(global::Policies.Policy2 policy) => policy.GetBillingRecords();
    }
}
