/*
 * Gives the identifier field of a MedicalActs2.MedicalAct.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class MedicalActIdField
    {
        /// <summary>
        /// Returns the MedicalActId field itself, so callers can read Value or check IsNull.
        /// </summary>
        public static DataValue Get(MedicalActs2.MedicalAct act) => act.MedicalActId;
    }
}
