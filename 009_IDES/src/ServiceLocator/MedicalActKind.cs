using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class MedicalActKind
    {
        /// <summary>The act's type (ActType: 0 economic review, 1 quality review).</summary>
        public static DataValue Get(MedicalActs2.MedicalAct act) => act.ActType;
    }
}
