/*
 * Sets the MedicalActMEE or MedicalActEKMP reference of a request item to the given act; this is
 * the write side of CaseActReader's two lookups.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class CaseActWriter
    {
        public static void SetMeeAct(Billing.MedicalRequestItem actCase, MedicalActs2.MedicalAct act) => EntityGraph.SetReference(actCase, "MedicalActMEE", act);
        public static void SetEkmpAct(Billing.MedicalRequestItem actCase, MedicalActs2.MedicalAct act) => EntityGraph.SetReference(actCase, "MedicalActEKMP", act);
    }
}
