using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class TotalSumField
    {
        public static Amounts.MoneyValue Get(MedicalActSums.MedicalActSum total) => (Amounts.MoneyValue)total.Record.GetValue("ActSum");
    }
}
