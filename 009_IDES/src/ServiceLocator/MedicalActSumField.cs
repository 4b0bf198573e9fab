using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class MedicalActSumField
    {
        /// <summary>The act's sum (ActSum).</summary>
        public static Amounts.MoneyValue Get(MedicalActs2.MedicalAct act) => act.ActSum;
    }
}
