/*
 * Closes or reopens a medical act, or a main act that groups several of them, when the process
 * named "OpenOrCloseMedicalActProcess" runs. For a single act it rereads and locks the act and
 * sets its confirmed state. It then walks each case and each of that case's services. Closing
 * copies the act's deduction (kind 0) or retention (kind 1) onto the underlying case record and
 * service detail and lowers their payable. Reopening, or closing a case with no positive amount,
 * adds that amount back to payable and clears it. Changes are saved only when the act's entity
 * graph reports some, and sp_SchetRecalc then runs for the act's linked record, while a main act
 * instead runs the same process on every child act before its own state and date are set and
 * saved.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using VCLib.Common;

namespace App.MedicalActs
{
    internal class MedicalActProcessor : ProcessHandlerBase
    {
        /// <summary>
        /// Dispatches on the entity attached to f: a MedicalAct goes through the case-by-case
        /// amount transfer, and a MainMedicalAct fans out to its child acts. Any other process name
        /// or entity type falls through both tests and returns without changing anything; s is not
        /// read here.
        /// </summary>
        public override void Execute(Process f, ProcessOutput s)
        {
            MedicalAct act;
            string mode;
            DateTime confirmDate;
            AttributeCollector collector;
            Hashtable parameters;
            IEnumerator<AddressElement> cases;
            // Both branches require the same process name, compared ignoring case, so only the
            // runtime type of the process entity decides which branch runs.
            if (string.Equals(f.Name, "OpenOrCloseMedicalActProcess", StringComparison.OrdinalIgnoreCase) && ServiceLocator.ProcessEntity.Get(f) is MedicalAct)
            {
                act = (MedicalAct)ServiceLocator.ProcessEntity.Get(f);
                // mode must equal one of the two process names checked below; any other value,
                // including null, skips the whole block, so nothing is locked, changed, saved or
                // recalculated.
                mode = (string)f["IDES.MEDICAL_ACT"];
                confirmDate = (DateTime)f["DateConfirm"];
                // A missing confirmation date, held as DateTime.MinValue, becomes the current
                // time; the date is only written when closing.
                if (confirmDate == DateTime.MinValue)
                {
                    confirmDate = DateTime.Now;
                }

                if (string.Equals(mode, "CloseMedicalActProcess", StringComparison.OrdinalIgnoreCase) || string.Equals(mode, "OpenMedicalActProcess", StringComparison.OrdinalIgnoreCase))
                {
                    // The collector gathers attribute paths from the act down through its cases,
                    // services, service details and case records, covering flags, the contract,
                    // billed, payable, deduction and retention amounts, status and links.
                    collector = new __nd98599f87f6c9169782301b5.AttributeCollector();
                    collector.Add(ProcessFlags.FlagsKey);
                    collector.Add(MedicalAct.ContractKey);
                    collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] { MedicalAct.CasesKey, ProcessFlags.FlagsKey }));
                    collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] { MedicalAct.CasesKey, MedicalActCase.ServicesKey, ProcessFlags.FlagsKey }));
                    collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] { MedicalAct.CasesKey, MedicalActCase.ServicesKey, MedicalActService.DetailKey, ServiceDetail.CaseRecordKey, CaseRecord.ActCaseKey }));
                    collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] { MedicalAct.CasesKey, MedicalActCase.ServicesKey, MedicalActService.DetailKey, ServiceDetail.CaseRecordKey, CaseRecord.StatusKey }));
                    collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] { MedicalAct.CasesKey, MedicalActCase.ServicesKey, MedicalActService.DetailKey, ServiceDetail.BilledKey }));
                    collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] { MedicalAct.CasesKey, MedicalActCase.ServicesKey, MedicalActService.DetailKey, ServiceDetail.PayableKey }));
                    collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] { MedicalAct.CasesKey, MedicalActCase.ServicesKey, MedicalActService.DetailKey, ServiceDetail.DeductionKey }));
                    collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] { MedicalAct.CasesKey, MedicalActCase.ServicesKey, MedicalActService.DetailKey, ServiceDetail.RetentionKey }));
                    collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] { MedicalAct.CasesKey, MedicalActCase.CaseRecordKey, CaseRecord.ActCaseKey }));
                    collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] { MedicalAct.CasesKey, MedicalActCase.CaseRecordKey, CaseRecord.BilledKey }));
                    collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] { MedicalAct.CasesKey, MedicalActCase.CaseRecordKey, CaseRecord.PayableKey }));
                    collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] { MedicalAct.CasesKey, MedicalActCase.CaseRecordKey, CaseRecord.DeductionKey }));
                    collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] { MedicalAct.CasesKey, MedicalActCase.CaseRecordKey, CaseRecord.RetentionKey }));
                    collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] { MedicalAct.CasesKey, MedicalActCase.CaseRecordKey, CaseRecord.StatusKey }));
                    collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] { MedicalAct.CasesKey, MedicalActCase.CaseRecordKey, CaseRecord.LinkedCaseKey }));
                    // The act is reread and then locked before any amount is read or written, so
                    // the checks in the case loop see its state at lock time.
                    act.ReadAgain();
                    ServiceLocator.TransactionManager.Lock(act, true, true, System.Data.IsolationLevel.ReadUncommitted);
                    if (string.Equals(mode, "CloseMedicalActProcess", StringComparison.OrdinalIgnoreCase))
                    {
                        // Closing sets the act state to true and stores the confirmation date on
                        // its document record; opening sets the state to false and writes false to
                        // the document's "IsConfirm" value instead.
                        ServiceLocator.MedicalActState.Get(act).Value = true;
                        ServiceLocator.MedicalActDocument.Get(act).Record.GetValue("DateConfirm").Value = confirmDate;
                    }
                    else if (string.Equals(mode, "OpenMedicalActProcess", StringComparison.OrdinalIgnoreCase))
                    {
                        ServiceLocator.MedicalActState.Get(act).Value = false;
                        ServiceLocator.MedicalActDocument.Get(act).Record.GetValue("IsConfirm").Value = !true;
                    }

                    // Cases come from the act's CasesKey related list; the finally block below
                    // disposes this enumerator even when a case throws part way through.
                    cases = ServiceLocator.EnumeratorFactory.Create((CaseList)ServiceLocator.RelatedItems.Get(act, MedicalAct.CasesKey));
                    try
                    {
                        while (cases.MoveNext())
                        {
                            // The enumerator yields AddressElement, so each item is cast through
                            // object to reach MedicalActCase.
                            MedicalActCase actCase = (MedicalActCase)(object)cases.Current;
                            IEnumerator<AddressElement> services;
                            // Kind 0 acts move deduction amounts and kind 1 acts move retention
                            // amounts; the kind is read again for every case, and an act of any
                            // other kind leaves every case untouched.
                            if (ServiceLocator.EnumValue.ToInt32(ServiceLocator.MedicalActKind.Get(act)) == 0)
                            {
                                // The close path runs only when closing and the act case holds a
                                // deduction greater than zero. A case closed with a null or zero
                                // deduction falls through to the restore steps after this block,
                                // which add back and clear whatever deduction its case record
                                // already holds.
                                if (string.Equals(mode, "CloseMedicalActProcess", StringComparison.OrdinalIgnoreCase) && !ServiceLocator.NullCheck.IsNull(ServiceLocator.MedicalActCaseAmounts.GetDeduction(actCase)) && (ServiceLocator.MedicalActCaseAmounts.GetDeduction(actCase).Value > decimal.Zero))
                                {
                                    // The act-case deduction may not exceed the case record's
                                    // current payable: deduction 200 against payable 150 throws
                                    // with the case record's number, and the exception leaves the
                                    // method before SaveChanges is reached.
                                    if (!ServiceLocator.NullCheck.IsNull(ServiceLocator.MedicalActCaseAmounts.GetDeduction(actCase)) && (ServiceLocator.MedicalActCaseAmounts.GetDeduction(actCase).Value > ServiceLocator.CaseRecordAmounts.GetPayable(ServiceLocator.MedicalActCaseRecord.Get(actCase)).Value))
                                    {
                                        throw ServiceLocator.ErrorFactory.Create(string.Format("Ошибка закрытия акта!В случае сумма выставленная к оплате меньше Удержания по акту.(Случай номер {0})", ServiceLocator.TextConvert.ToText(ServiceLocator.CaseRecordNumber.Get(ServiceLocator.MedicalActCaseRecord.Get(actCase)))));
                                    }

                                    // Copies the act-case deduction onto the case record, with
                                    // null treated as zero.
                                    ServiceLocator.AmountSetter.Set(ServiceLocator.CaseRecordAmounts.GetDeduction(ServiceLocator.MedicalActCaseRecord.Get(actCase)), ServiceLocator.NullCheck.IsNull(ServiceLocator.MedicalActCaseAmounts.GetDeduction(actCase)) ? decimal.Zero : ServiceLocator.MedicalActCaseAmounts.GetDeduction(actCase).Value);
                                    // Payable is recomputed from billed rather than decremented,
                                    // so running the close again does not subtract twice: billed
                                    // 1000 and deduction 150 give payable 850.
                                    ServiceLocator.CaseRecordAmounts.GetPayable(ServiceLocator.MedicalActCaseRecord.Get(actCase)).Value = ServiceLocator.DecimalMath.Subtract(ServiceLocator.CaseRecordAmounts.GetBilled(ServiceLocator.MedicalActCaseRecord.Get(actCase)).Value, ServiceLocator.NullCheck.IsNull(ServiceLocator.CaseRecordAmounts.GetDeduction(ServiceLocator.MedicalActCaseRecord.Get(actCase))) ? decimal.Zero : ServiceLocator.CaseRecordAmounts.GetDeduction(ServiceLocator.MedicalActCaseRecord.Get(actCase)).Value);
                                    // Inside this branch mode is always the close name, so the
                                    // case record is linked to this act case.
                                    ServiceLocator.CaseRecordLink.SetActCase(ServiceLocator.MedicalActCaseRecord.Get(actCase), string.Equals(mode, "CloseMedicalActProcess", StringComparison.OrdinalIgnoreCase) ? actCase : null);
                                    // Status follows the new payable: billed 150 with deduction
                                    // 150 leaves payable 0 and status 2, while payable 850 gives
                                    // status 3.
                                    if (ServiceLocator.CaseRecordAmounts.GetPayable(ServiceLocator.MedicalActCaseRecord.Get(actCase)).Value == decimal.Zero)
                                    {
                                        ServiceLocator.CaseRecordStatus.Get(ServiceLocator.MedicalActCaseRecord.Get(actCase)).Value = 2;
                                    }
                                    else
                                    {
                                        ServiceLocator.CaseRecordStatus.Get(ServiceLocator.MedicalActCaseRecord.Get(actCase)).Value = 3;
                                    }

                                    // Each service of the case is then handled the same way at
                                    // service-detail level, after the case record has already been
                                    // changed.
                                    services = ServiceLocator.EnumeratorFactory.Create(ServiceLocator.MedicalActCaseServices.Get(actCase));
                                    try
                                    {
                                        while (services.MoveNext())
                                        {
                                            MedicalActService service = (MedicalActService)(object)services.Current;
                                            // The same limit is checked per service against its
                                            // detail's payable; the error names the case number
                                            // reached through the detail's case record. Changes
                                            // already made to the case record and earlier services
                                            // are not saved by this method, because the throw
                                            // skips SaveChanges.
                                            if (!ServiceLocator.NullCheck.IsNull(ServiceLocator.MedicalActServiceAmounts.GetDeduction(service)) && (ServiceLocator.MedicalActServiceAmounts.GetDeduction(service).Value > ServiceLocator.ServiceDetailAmounts.GetPayable(ServiceLocator.MedicalActServiceDetail.Get(service)).Value))
                                            {
                                                throw ServiceLocator.ErrorFactory.Create(string.Format("Ошибка закрытия акта!В случае сумма выставленная к оплате меньше Удержания по акту.(Случай номер {0})", ServiceLocator.TextConvert.ToText(ServiceLocator.CaseRecordNumber.Get(ServiceLocator.ServiceDetailCaseRecord.Get(ServiceLocator.MedicalActServiceDetail.Get(service))))));
                                            }

                                            ServiceLocator.AmountSetter.Set(ServiceLocator.ServiceDetailAmounts.GetDeduction(ServiceLocator.MedicalActServiceDetail.Get(service)), ServiceLocator.NullCheck.IsNull(ServiceLocator.MedicalActServiceAmounts.GetDeduction(service)) ? decimal.Zero : ServiceLocator.MedicalActServiceAmounts.GetDeduction(service).Value);
                                            // Detail payable is again billed minus the copied
                                            // deduction: billed 400 and deduction 50 give payable
                                            // 350.
                                            ServiceLocator.ServiceDetailAmounts.GetPayable(ServiceLocator.MedicalActServiceDetail.Get(service)).Value = ServiceLocator.DecimalMath.Subtract(ServiceLocator.ServiceDetailAmounts.GetBilled(ServiceLocator.MedicalActServiceDetail.Get(service)).Value, ServiceLocator.NullCheck.IsNull(ServiceLocator.ServiceDetailAmounts.GetDeduction(ServiceLocator.MedicalActServiceDetail.Get(service))) ? decimal.Zero : ServiceLocator.ServiceDetailAmounts.GetDeduction(ServiceLocator.MedicalActServiceDetail.Get(service)).Value);
                                        }
                                        // continue moves straight to the next case, skipping both
                                        // the restore steps and the kind 1 block, so a case closed
                                        // here never has its deduction added back in the same
                                        // pass.
                                        continue;
                                    }
                                    finally
                                    {
                                        // Disposal runs whether the service loop ends, continues
                                        // or throws.
                                        if (services != null)
                                        {
                                            services.Dispose();
                                        }
                                    }
                                }

                                // Restore path, reached when opening or when closing a case
                                // without a positive act-case deduction: payable 850 with a record
                                // deduction of 150 becomes 1000, and the deduction is then set to
                                // zero.
                                ClaimEntity claim = ServiceLocator.CaseRecordAmounts.GetPayable(ServiceLocator.MedicalActCaseRecord.Get(actCase));
                                claim.Value = ServiceLocator.DecimalMath.Add(claim.Value, ServiceLocator.NullCheck.IsNull(ServiceLocator.CaseRecordAmounts.GetDeduction(ServiceLocator.MedicalActCaseRecord.Get(actCase))) ? decimal.Zero : ServiceLocator.CaseRecordAmounts.GetDeduction(ServiceLocator.MedicalActCaseRecord.Get(actCase)).Value);
                                ServiceLocator.CaseRecordAmounts.GetDeduction(ServiceLocator.MedicalActCaseRecord.Get(actCase)).Value = decimal.Zero;
                                // Because the deduction was zeroed on the line before, this sum
                                // reduces to the record's retention: any positive retention sets
                                // status 3, otherwise status 1.
                                if (ServiceLocator.DecimalMath.Add(ServiceLocator.NullCheck.IsNull(ServiceLocator.CaseRecordAmounts.GetDeduction(ServiceLocator.MedicalActCaseRecord.Get(actCase))) ? decimal.Zero : ServiceLocator.CaseRecordAmounts.GetDeduction(ServiceLocator.MedicalActCaseRecord.Get(actCase)).Value, ServiceLocator.NullCheck.IsNull(ServiceLocator.CaseRecordAmounts.GetRetention(ServiceLocator.MedicalActCaseRecord.Get(actCase))) ? decimal.Zero : ServiceLocator.CaseRecordAmounts.GetRetention(ServiceLocator.MedicalActCaseRecord.Get(actCase)).Value) > decimal.Zero)
                                {
                                    ServiceLocator.CaseRecordStatus.Get(ServiceLocator.MedicalActCaseRecord.Get(actCase)).Value = 3;
                                }
                                else
                                {
                                    ServiceLocator.CaseRecordStatus.Get(ServiceLocator.MedicalActCaseRecord.Get(actCase)).Value = 1;
                                }

                                // Only a link pointing at this act case, compared by key, is
                                // cleared; a record linked to a different act case keeps its link.
                                if (ServiceLocator.CaseRecordLinkedCase.Get(ServiceLocator.MedicalActCaseRecord.Get(actCase)) != null && ServiceLocator.IdCompare.AreEqual(ServiceLocator.CaseRecordLinkedCase.Get(ServiceLocator.MedicalActCaseRecord.Get(actCase))?.Key, actCase?.Key))
                                {
                                    ServiceLocator.CaseRecordLink.SetActCase(ServiceLocator.MedicalActCaseRecord.Get(actCase), null);
                                }

                                // Service details get the same add-back and zeroing of their
                                // deduction, payable 350 with deduction 50 returning to 400.
                                services = ServiceLocator.EnumeratorFactory.Create(ServiceLocator.MedicalActCaseServices.Get(actCase));
                                try
                                {
                                    while (services.MoveNext())
                                    {
                                        MedicalActService service = (MedicalActService)(object)services.Current;
                                        ClaimEntity serviceClaim = ServiceLocator.ServiceDetailAmounts.GetPayable(ServiceLocator.MedicalActServiceDetail.Get(service));
                                        serviceClaim.Value = ServiceLocator.DecimalMath.Add(serviceClaim.Value, ServiceLocator.NullCheck.IsNull(ServiceLocator.ServiceDetailAmounts.GetDeduction(ServiceLocator.MedicalActServiceDetail.Get(service))) ? decimal.Zero : ServiceLocator.ServiceDetailAmounts.GetDeduction(ServiceLocator.MedicalActServiceDetail.Get(service)).Value);
                                        ServiceLocator.ServiceDetailAmounts.GetDeduction(ServiceLocator.MedicalActServiceDetail.Get(service)).Value = decimal.Zero;
                                    }
                                    // Jumps to the next case; the kind 1 test below could not
                                    // match here anyway because this act's kind is 0.
                                    continue;
                                }
                                finally
                                {
                                    if (services != null)
                                    {
                                        services.Dispose();
                                    }
                                }
                            }

                            // Mirrors the kind 0 block step for step, using the retention fields
                            // of act case, case record, service and service detail in place of
                            // deduction.
                            if (ServiceLocator.EnumValue.ToInt32(ServiceLocator.MedicalActKind.Get(act)) == 1)
                            {
                                // Closing with a positive act-case retention takes the close path;
                                // a null or zero retention, or opening, runs the restore steps
                                // below instead.
                                if (string.Equals(mode, "CloseMedicalActProcess", StringComparison.OrdinalIgnoreCase) && !ServiceLocator.NullCheck.IsNull(ServiceLocator.MedicalActCaseAmounts.GetRetention(actCase)) && (ServiceLocator.MedicalActCaseAmounts.GetRetention(actCase).Value > decimal.Zero))
                                {
                                    // Retention 300 against a case record payable of 250 throws,
                                    // with the same message as the deduction check.
                                    if (!ServiceLocator.NullCheck.IsNull(ServiceLocator.MedicalActCaseAmounts.GetRetention(actCase)) && (ServiceLocator.MedicalActCaseAmounts.GetRetention(actCase).Value > ServiceLocator.CaseRecordAmounts.GetPayable(ServiceLocator.MedicalActCaseRecord.Get(actCase)).Value))
                                    {
                                        throw ServiceLocator.ErrorFactory.Create(string.Format("Ошибка закрытия акта!В случае сумма выставленная к оплате меньше Удержания по акту.(Случай номер {0})", ServiceLocator.TextConvert.ToText(ServiceLocator.CaseRecordNumber.Get(ServiceLocator.MedicalActCaseRecord.Get(actCase)))));
                                    }

                                    ServiceLocator.AmountSetter.Set(ServiceLocator.CaseRecordAmounts.GetRetention(ServiceLocator.MedicalActCaseRecord.Get(actCase)), ServiceLocator.NullCheck.IsNull(ServiceLocator.MedicalActCaseAmounts.GetRetention(actCase)) ? decimal.Zero : ServiceLocator.MedicalActCaseAmounts.GetRetention(actCase).Value);
                                    // The act-case retention is known to be non-null here from the
                                    // test above, so the record retention just copied is
                                    // subtracted: billed 1000 and retention 300 give payable 700.
                                    ServiceLocator.CaseRecordAmounts.GetPayable(ServiceLocator.MedicalActCaseRecord.Get(actCase)).Value = ServiceLocator.DecimalMath.Subtract(ServiceLocator.CaseRecordAmounts.GetBilled(ServiceLocator.MedicalActCaseRecord.Get(actCase)).Value, ServiceLocator.NullCheck.IsNull(ServiceLocator.MedicalActCaseAmounts.GetRetention(actCase)) ? decimal.Zero : ServiceLocator.CaseRecordAmounts.GetRetention(ServiceLocator.MedicalActCaseRecord.Get(actCase)).Value);
                                    ServiceLocator.CaseRecordLink.SetActCase(ServiceLocator.MedicalActCaseRecord.Get(actCase), string.Equals(mode, "CloseMedicalActProcess", StringComparison.OrdinalIgnoreCase) ? actCase : null);
                                    // Same status rule as for deductions: payable 0 sets status 2,
                                    // any other payable sets status 3.
                                    if (ServiceLocator.CaseRecordAmounts.GetPayable(ServiceLocator.MedicalActCaseRecord.Get(actCase)).Value == decimal.Zero)
                                    {
                                        ServiceLocator.CaseRecordStatus.Get(ServiceLocator.MedicalActCaseRecord.Get(actCase)).Value = 2;
                                    }
                                    else
                                    {
                                        ServiceLocator.CaseRecordStatus.Get(ServiceLocator.MedicalActCaseRecord.Get(actCase)).Value = 3;
                                    }

                                    services = ServiceLocator.EnumeratorFactory.Create(ServiceLocator.MedicalActCaseServices.Get(actCase));
                                    try
                                    {
                                        while (services.MoveNext())
                                        {
                                            MedicalActService service = (MedicalActService)(object)services.Current;
                                            // Per-service retention may not exceed the detail's
                                            // payable; the error names the case number reached
                                            // through the detail's case record.
                                            if (!ServiceLocator.NullCheck.IsNull(ServiceLocator.MedicalActServiceAmounts.GetRetention(service)) && (ServiceLocator.MedicalActServiceAmounts.GetRetention(service).Value > ServiceLocator.ServiceDetailAmounts.GetPayable(ServiceLocator.MedicalActServiceDetail.Get(service)).Value))
                                            {
                                                throw ServiceLocator.ErrorFactory.Create(string.Format("Ошибка закрытия акта!В случае сумма выставленная к оплате меньше Удержания по акту.(Случай номер {0})", ServiceLocator.TextConvert.ToText(ServiceLocator.CaseRecordNumber.Get(ServiceLocator.ServiceDetailCaseRecord.Get(ServiceLocator.MedicalActServiceDetail.Get(service))))));
                                            }

                                            ServiceLocator.AmountSetter.Set(ServiceLocator.ServiceDetailAmounts.GetRetention(ServiceLocator.MedicalActServiceDetail.Get(service)), ServiceLocator.NullCheck.IsNull(ServiceLocator.MedicalActServiceAmounts.GetRetention(service)) ? decimal.Zero : ServiceLocator.MedicalActServiceAmounts.GetRetention(service).Value);
                                            // Detail payable becomes billed minus retention, null
                                            // retention counting as zero.
                                            ServiceLocator.ServiceDetailAmounts.GetPayable(ServiceLocator.MedicalActServiceDetail.Get(service)).Value = ServiceLocator.DecimalMath.Subtract(ServiceLocator.ServiceDetailAmounts.GetBilled(ServiceLocator.MedicalActServiceDetail.Get(service)).Value, ServiceLocator.NullCheck.IsNull(ServiceLocator.ServiceDetailAmounts.GetRetention(ServiceLocator.MedicalActServiceDetail.Get(service))) ? decimal.Zero : ServiceLocator.ServiceDetailAmounts.GetRetention(ServiceLocator.MedicalActServiceDetail.Get(service)).Value);
                                        }
                                        // Skips the restore steps for this case, so a retention
                                        // set while closing is not added back straight away.
                                        continue;
                                    }
                                    finally
                                    {
                                        if (services != null)
                                        {
                                            services.Dispose();
                                        }
                                    }
                                }

                                // Restore path for retention: payable 700 plus retention 300
                                // returns to 1000, and the record retention is then zeroed.
                                ClaimEntity claim = ServiceLocator.CaseRecordAmounts.GetPayable(ServiceLocator.MedicalActCaseRecord.Get(actCase));
                                claim.Value = ServiceLocator.DecimalMath.Add(claim.Value, ServiceLocator.NullCheck.IsNull(ServiceLocator.CaseRecordAmounts.GetRetention(ServiceLocator.MedicalActCaseRecord.Get(actCase))) ? decimal.Zero : ServiceLocator.CaseRecordAmounts.GetRetention(ServiceLocator.MedicalActCaseRecord.Get(actCase)).Value);
                                ServiceLocator.CaseRecordAmounts.GetRetention(ServiceLocator.MedicalActCaseRecord.Get(actCase)).Value = decimal.Zero;
                                // With retention just zeroed, this sum reduces to the record's
                                // deduction: a positive deduction sets status 3, otherwise status
                                // 1.
                                if (ServiceLocator.DecimalMath.Add(ServiceLocator.NullCheck.IsNull(ServiceLocator.CaseRecordAmounts.GetDeduction(ServiceLocator.MedicalActCaseRecord.Get(actCase))) ? decimal.Zero : ServiceLocator.CaseRecordAmounts.GetDeduction(ServiceLocator.MedicalActCaseRecord.Get(actCase)).Value, ServiceLocator.NullCheck.IsNull(ServiceLocator.CaseRecordAmounts.GetRetention(ServiceLocator.MedicalActCaseRecord.Get(actCase))) ? decimal.Zero : ServiceLocator.CaseRecordAmounts.GetRetention(ServiceLocator.MedicalActCaseRecord.Get(actCase)).Value) > decimal.Zero)
                                {
                                    ServiceLocator.CaseRecordStatus.Get(ServiceLocator.MedicalActCaseRecord.Get(actCase)).Value = 3;
                                }
                                else
                                {
                                    ServiceLocator.CaseRecordStatus.Get(ServiceLocator.MedicalActCaseRecord.Get(actCase)).Value = 1;
                                }

                                // Clears the case record's link only when it still points at this
                                // act case.
                                if (ServiceLocator.CaseRecordLinkedCase.Get(ServiceLocator.MedicalActCaseRecord.Get(actCase)) != null && ServiceLocator.IdCompare.AreEqual(ServiceLocator.CaseRecordLinkedCase.Get(ServiceLocator.MedicalActCaseRecord.Get(actCase))?.Key, actCase?.Key))
                                {
                                    ServiceLocator.CaseRecordLink.SetActCase(ServiceLocator.MedicalActCaseRecord.Get(actCase), null);
                                }

                                // Adds each service detail's retention back to its payable and
                                // zeroes it; nothing follows in the case loop, so no continue is
                                // needed.
                                services = ServiceLocator.EnumeratorFactory.Create(ServiceLocator.MedicalActCaseServices.Get(actCase));
                                try
                                {
                                    while (services.MoveNext())
                                    {
                                        MedicalActService service = (MedicalActService)(object)services.Current;
                                        ClaimEntity serviceClaim = ServiceLocator.ServiceDetailAmounts.GetPayable(ServiceLocator.MedicalActServiceDetail.Get(service));
                                        serviceClaim.Value = ServiceLocator.DecimalMath.Add(serviceClaim.Value, ServiceLocator.NullCheck.IsNull(ServiceLocator.ServiceDetailAmounts.GetRetention(ServiceLocator.MedicalActServiceDetail.Get(service))) ? decimal.Zero : ServiceLocator.ServiceDetailAmounts.GetRetention(ServiceLocator.MedicalActServiceDetail.Get(service)).Value);
                                        ServiceLocator.ServiceDetailAmounts.GetRetention(ServiceLocator.MedicalActServiceDetail.Get(service)).Value = decimal.Zero;
                                    }
                                }
                                finally
                                {
                                    if (services != null)
                                    {
                                        services.Dispose();
                                    }
                                }
                            }
                        }
                    }
                    finally
                    {
                        // The case enumerator is disposed even when an amount check throws inside
                        // the loop.
                        if (cases != null)
                        {
                            cases.Dispose();
                        }
                    }

                    // An act whose graph reports no changes is not saved, but the recalculation
                    // below still runs.
                    if (VCLib.Entities.EntityGraph.HasChanges(act, true))
                    {
                        VCLib.Entities.EntityGraph.SaveChanges(act);
                    }

                    // The stored procedure receives the key of the act's linked record under
                    // "@SchetID"; with no linked record the null-conditional passes null.
                    parameters = new Hashtable();
                    parameters.Add("@SchetID", ServiceLocator.MedicalActSchet.Get(act)?.Key);
                    ServiceLocator.CommandRunner.Execute(VCLib.Server.StoredProcedure.Create("sp_SchetRecalc", parameters));
                    // Returning here ends the method; the else-if below belongs to the outer test
                    // and is never reached once a MedicalAct has been handled.
                    return;
                }
            }
            else if (string.Equals(f.Name, "OpenOrCloseMedicalActProcess", StringComparison.OrdinalIgnoreCase) && ServiceLocator.ProcessEntity.Get(f) is MainMedicalAct)
            {
                // The main act reads its mode from its own parameter: only the open name, ignoring
                // case, opens, and any other value, including null, closes.
                string mainMode = (string)f["IDES.MAIN_MEDICAL_ACT"];
                // Same default as for a single act: DateTime.MinValue becomes the current time.
                DateTime pc = (DateTime)f["DateConfirm"];
                if (pc == DateTime.MinValue)
                {
                    pc = DateTime.Now;
                }

                MainMedicalAct mainAct = (MainMedicalAct)ServiceLocator.ProcessEntity.Get(f);
                new __nd98599f87f6c9169782301b5.AttributeCollector().Add(MainMedicalAct.ActsKey);
                // The main act is reread before its child acts are enumerated.
                mainAct.ReadAgain();
                if (string.Equals(mainMode, "OpenMedicalActProcess", StringComparison.OrdinalIgnoreCase))
                {
                    // cases is reused here to hold the main act's child acts rather than act
                    // cases.
                    cases = ServiceLocator.EnumeratorFactory.Create(ServiceLocator.MainMedicalActActs.Get(mainAct));
                    try
                    {
                        while (cases.MoveNext())
                        {
                            // Each child act runs the single-act process with the open name and
                            // DateTime.MinValue as its date; if a child throws, the remaining
                            // children are skipped and the main act's state is left unchanged.
                            ServiceLocator.MedicalActProcessRunner.Run((MedicalAct)(object)cases.Current, "OpenMedicalActProcess", DateTime.MinValue);
                        }
                    }
                    finally
                    {
                        if (cases != null)
                        {
                            cases.Dispose();
                        }
                    }
                    // The main act is marked open only after every child has been opened, setting
                    // its state to false and its document's "IsConfirm" value to false.
                    ServiceLocator.MainMedicalActState.Get(mainAct).Value = false;
                    ServiceLocator.MainMedicalActDocument.Get(mainAct).Record.GetValue("IsConfirm").Value = !true;
                }
                else
                {
                    cases = ServiceLocator.EnumeratorFactory.Create(ServiceLocator.MainMedicalActActs.Get(mainAct));
                    try
                    {
                        while (cases.MoveNext())
                        {
                            // Closing passes pc, so every child act receives the same confirmation
                            // date as the main act.
                            ServiceLocator.MedicalActProcessRunner.Run((MedicalAct)(object)cases.Current, "CloseMedicalActProcess", pc);
                        }
                    }
                    finally
                    {
                        if (cases != null)
                        {
                            cases.Dispose();
                        }
                    }
                    // After all children have closed, the main act's state is set to true and its
                    // document gets the confirmation date.
                    ServiceLocator.MainMedicalActState.Get(mainAct).Value = true;
                    ServiceLocator.MainMedicalActDocument.Get(mainAct).Record.GetValue("DateConfirm").Value = pc;
                    VCLib.Entities.EntityGraph.SaveChanges(mainAct);
                }

                // Runs after either branch, so this is where the open path saves the main act.
                VCLib.Entities.EntityGraph.SaveChanges(mainAct);
            }
        }
    }
}
