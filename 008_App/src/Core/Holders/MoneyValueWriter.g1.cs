using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class MoneyValueWriter
    {
        public static void Write(global::Amounts.MoneyValue target, decimal value) => target.Value = value;
    }
}
