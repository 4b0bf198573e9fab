/*
 * Follows the MedicalActMEE or MedicalActEKMP reference of a request item and casts the result to
 * a medical act; a target of another type throws InvalidCastException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class CaseActReader
    {
        public static MedicalActs2.MedicalAct GetMeeAct(Billing.MedicalRequestItem actCase) => (MedicalActs2.MedicalAct)EntityGraph.Reference(actCase, "MedicalActMEE");
        public static MedicalActs2.MedicalAct GetEkmpAct(Billing.MedicalRequestItem actCase) => (MedicalActs2.MedicalAct)EntityGraph.Reference(actCase, "MedicalActEKMP");
    }
}
