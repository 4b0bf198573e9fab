using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class AmountValue
    {
        public static decimal Get(Amounts.MoneyValue amount) => amount.Value;
    }
}
