using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class MedicalActPeriod
    {
        /// <summary>The start of the period the act covers (DateStart).</summary>
        public static DataValue GetStart(MedicalActs2.MedicalAct act) => act.Record.GetValue("DateStart");
        public static DataValue GetEnd(MedicalActs2.MedicalAct act) => act.Record.GetValue("DateEnd");
    }
}
