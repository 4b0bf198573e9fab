using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class MainActClosedField
    {
        /// <summary>The main act's closed flag (IsConfirm).</summary>
        public static DataValue Get(Clinic.Medical.MedicalAct act) => act.IsConfirm;
    }
}
