/*
 * Assigns sum-rest data directly to a property, with no checks. It sets the rest type on a sum
 * rest, and sets the sum rest on a billing case or on a contract subject, depending on which
 * overload is called.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class SumRestWriter
    {
        public static void SetRestType(global::SumRestModels.SumRest entity, global::App.RestTypes.RestType value) => entity.RestType = value;
    }
}

namespace Core.Holders
{
    public static partial class SumRestWriter
    {
        public static void SetSumRest(App.Billing.Claims.BillingCase sluch, SumRestModels.SumRest value) => sluch.SumRest = value;
    }
}

namespace Core.Holders
{
    public static partial class SumRestWriter
    {
        public static void Set(global::Contracts.Subjects.ContractSubject entity, global::SumRestModels.SumRest value) => entity.SumRest = value;
    }
}
