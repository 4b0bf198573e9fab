/*
 * Treats a null MoneyValue and one whose IsEmpty flag is set alike: both count as empty.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class MoneyChecks
    {
        public static bool IsEmpty(global::Amounts.MoneyValue value) => value == null || value.IsEmpty;
    }
}
