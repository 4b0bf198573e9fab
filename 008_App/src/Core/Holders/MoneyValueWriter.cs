using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class MoneyValueWriter
    {
        public static void SetDefault(global::Amounts.MoneyValue target, decimal value) => target.Value = value;
    }
}
