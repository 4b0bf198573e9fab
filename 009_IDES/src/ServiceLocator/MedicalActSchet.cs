/*
 * Finds the schet, as a Billing2.Invoice, that a MedicalActs2.MedicalAct refers to.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class MedicalActSchet
    {
        /// <summary>
        /// Follows the act's Schet reference through EntityGraph and casts it;
        /// MedicalActSchetField.Get does the same.
        /// </summary>
        public static Billing2.Invoice Get(MedicalActs2.MedicalAct act) => (Billing2.Invoice)EntityGraph.Reference(act, "Schet");
    }
}
