using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class DecimalAttributeWriter
    {
        public static void Write(Amounts.MoneyValue value, decimal amount) => value.Value = amount;
    }
}
