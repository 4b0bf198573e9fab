using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class MainActTypeField
    {
        /// <summary>The main act's type (ActType: 0 economic review, 1 quality review).</summary>
        public static DataValue Get(Clinic.Medical.MedicalAct act) => act.ActType;
    }
}
