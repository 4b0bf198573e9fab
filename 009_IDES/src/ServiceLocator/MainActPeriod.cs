using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class MainActPeriod
    {
        /// <summary>The start of the period the main act covers (DateStart).</summary>
        public static DataValue GetStart(Clinic.Medical.MedicalAct act) => act.Record.GetValue("DateStart");
        public static DataValue GetEnd(Clinic.Medical.MedicalAct act) => act.Record.GetValue("DateEnd");
    }
}
