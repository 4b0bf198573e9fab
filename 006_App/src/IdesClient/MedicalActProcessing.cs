using System;
using System.Collections.Generic;
using VCLib.Client;
using VCLib.Common.Collections;

namespace IdesClient
{
    /// <summary>The medical expertise module's steps on acts: open/close them on the server, set their date of payment, their reports, the cost correction command.</summary>
    internal static class MedicalActProcessing
    {
        /// <summary>Opens or closes the act (mode OpenMedicalActProcess or CloseMedicalActProcess) through the server's OpenOrCloseMedicalActProcess.</summary>
        public static void RunActProcess(MedicalActs2.MedicalAct act, string mode, DateTime date)
        {
            ServiceLocator.MedicalActProcessRunner.Run(act, mode, date);
        }

        /// <summary>Opens or closes the main act (and its acts) the same way.</summary>
        public static void RunMainActProcess(Clinic.Medical.MedicalAct act, string mode, DateTime date)
        {
            VCLib.Common.Process process = new VCLib.Common.Process("OpenOrCloseMedicalActProcess", act);
            process["IDES.MAIN_MEDICAL_ACT"] = mode;
            process["DateConfirm"] = date;
            VCLib.Common.ProcessRegistry.RunStaged(process);
        }

        /// <summary>Sets the date of payment.</summary>
        public static void CalcDateOfPayment(Domain.FieldValue payment, DateTime date)
        {
            payment.SetValue(date);
        }

        /// <summary>The documents of the report template for each of the cases.</summary>
        public static IEnumerable<ReportResult> GetReports(Billing.MedicalRequestItem[] violations, string template, bool showMessage, object parameters)
        {
            List<ReportResult> results = new List<ReportResult>();
            foreach (Billing.MedicalRequestItem violation in violations)
                results.AddRange(violation.GetReports(template, true, showMessage, false, null));
            return results;
        }

        /// <summary>Adds the command that opens the case's cost correction (the form of context COST_CORRECT).</summary>
        public static void AddCostCorrectCommand(ItemGroup commands)
        {
            commands.AddCommand(new Domain.OpenFormItem("Корректировка стоимости", "COST_CORRECT", Domain.OpenFormMode.Default), null, null);
        }
    }
}
