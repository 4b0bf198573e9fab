/*
 * Writes a decimal into a money value in place, replacing whatever amount it held before.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class AmountSetter
    {
        public static void Set(Amounts.MoneyValue amount, decimal value) => amount.Value = value;
    }
}
