/*
 * Adds expertise error 426 to one case within one expertise schet, creating the expertise item and
 * the error record only when none exist yet. It first loads every IDES.MEDICAL_EXPERTISE_ITEM row
 * for the case, with its errors, and indexes items by "case key;schet key" and errors by "item
 * key;error type code". The missing item and error are then queued as Save steps in one process. A
 * call to sp_CreateMedicalGroups for the schet follows them, and the whole process is run staged
 * in a single call.
 */
namespace App.Medical
{
    internal class MedicalExpertiseItemCreator : e2c230aa4779431ba0d21e0d495c16cd.ProcessHandlerBase
    {
        
        public override void Execute(VCLib.Common.Process request, VCLib.Common.ProcessOutput output)
        {
            // Other process names, and arguments that are not a CaseRecord, pass through
            // untouched.
            if ((string.Equals(request.Name, "TakeMedicalExpertiseItemProcess") && (request["Argument"] is __n40a6d077e24861686f6fc942.CaseRecord)))
            {
                // Direct casts throw if a request value has another type; the case record itself
                // comes from the Argument slot.
                c2005401225f496c970efcf077a7ef76.ExpertiseCase schet = ((c2005401225f496c970efcf077a7ef76.ExpertiseCase)(request["IDES.MEDICAL_EXPERTISE_SCHET"]));
                string reasonCode = ((string)(request["REASON"]));
                __n40a6d077e24861686f6fc942.CaseRecord error = ((__n40a6d077e24861686f6fc942.CaseRecord)(request["Argument"]));
                // Items indexed by "SchetSluch key;MedicalExpertiseSchet key". A missing reference
                // formats as an empty part, for example "15;".
                System.Collections.Generic.SortedList<string, d03f4c9931df40caa200c88dd580bc21.ExpertiseItem> codesMedExpCharges = new System.Collections.Generic.SortedList<string, d03f4c9931df40caa200c88dd580bc21.ExpertiseItem>();
                // Errors indexed by "owning item key;error type code text", so a type counts once
                // per item.
                System.Collections.Generic.SortedList<string, __n489dfba82538c60d8f19dc05.ExpertiseErrorItem> errorsMedExpEmploys = new System.Collections.Generic.SortedList<string, __n489dfba82538c60d8f19dc05.ExpertiseErrorItem>();
                // Collects every Save step and the stored procedure call so that all of them run
                // in a single staged run at the end.
                VCLib.Common.Process process = new VCLib.Common.Process("BLANK_PROCESS");
                process.NeedFinally = true;
                process.RunOnServer = true;
                process.Interactive = !true;
                if (!((Runtime2.RecordMap<string, faf64a1ea75e4fc1b21fadb4f15c127f.ColumnKey>)(Expertise.ExpertiseErrorPage.ErrorTypes)).ContainsKey("426"))
                {
                    throw ServiceLocator.ExceptionFactory.Create("В справочнике ошибок нет такой ошибки.");
                }
                __naebf51706cd1bceaacb53499.DataQuery exchFilter = new __naebf51706cd1bceaacb53499.DataQuery("IDES.MEDICAL_EXPERTISE_ITEM");
                exchFilter.Sort(d03f4c9931df40caa200c88dd580bc21.ExpertiseItem.CaseKey, false);
                // The included paths preload each error's type code, the schet and the error
                // details, which the loops below read.
                exchFilter.Includes.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new __n311cf7ddb24ca552cab15fc6.AttributeKey[] {
                                    d03f4c9931df40caa200c88dd580bc21.ExpertiseItem.ErrorsKey,
                                    __n489dfba82538c60d8f19dc05.ExpertiseErrorItem.ErrorTypeKey,
                                    faf64a1ea75e4fc1b21fadb4f15c127f.ColumnKey.CodeKey}));
                exchFilter.Includes.Add(d03f4c9931df40caa200c88dd580bc21.ExpertiseItem.SchetKey);
                exchFilter.Includes.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new __n311cf7ddb24ca552cab15fc6.AttributeKey[] {
                                    d03f4c9931df40caa200c88dd580bc21.ExpertiseItem.ErrorsKey,
                                    __n489dfba82538c60d8f19dc05.ExpertiseErrorItem.DetailsKey}));
                __nb75dea943e97984e81c281da.Criteria em_oid = new __nb75dea943e97984e81c281da.Criteria();
                // Restricts the query to items whose case reference equals the key of the incoming
                // case record.
                em_oid.Add(ServiceLocator.ConditionFactory.Equal(d03f4c9931df40caa200c88dd580bc21.ExpertiseItem.CaseKey, ServiceLocator.EntityKeys.GetKey(error, null)));
                ((__ne982b8201f2601eac5e82ce6.CommandOptions)(exchFilter)).Filter = em_oid;
                ((__ne982b8201f2601eac5e82ce6.CommandOptions)(exchFilter)).IsolationLevel = System.Data.IsolationLevel.ReadUncommitted;
                d03f4c9931df40caa200c88dd580bc21.ExpertiseItem codesMedExpChargeObj;
                f36ede9ec0354129addcf665e61d1c06.EntityContext entities;
                __n489dfba82538c60d8f19dc05.ExpertiseErrorItem errorMdExpEmplObj;
                System.Collections.Generic.IEnumerator<__n3d3c631b164801b4bfb9f42c.AddressElement> itemEnumerator = ServiceLocator.QueryEnumerators.GetEnumerator(ServiceLocator.DataQueryExecutor.Execute(exchFilter));
                try
                {
                    while (itemEnumerator.MoveNext())
                    {
                        d03f4c9931df40caa200c88dd580bc21.ExpertiseItem cMedExpCharge = ((d03f4c9931df40caa200c88dd580bc21.ExpertiseItem)((object)(itemEnumerator.Current)));
                        // Only the first item seen for a key is kept. For example, an item with
                        // SchetSluch 15 and schet 7 is stored under "15;7", and any later
                        // duplicate is ignored.
                        if (!codesMedExpCharges.ContainsKey(string.Format("{0};{1}", ((VCLib.Entities.EntityData)VCLib.Entities.EntityGraph.Reference(cMedExpCharge, "SchetSluch"))?.Key, ((VCLib.Entities.EntityData)VCLib.Entities.EntityGraph.Reference(cMedExpCharge, "MedicalExpertiseSchet"))?.Key)))
                        {
                            codesMedExpCharges.Add(string.Format("{0};{1}", ((VCLib.Entities.EntityData)VCLib.Entities.EntityGraph.Reference(cMedExpCharge, "SchetSluch"))?.Key, ((VCLib.Entities.EntityData)VCLib.Entities.EntityGraph.Reference(cMedExpCharge, "MedicalExpertiseSchet"))?.Key), cMedExpCharge);
                        }
                        System.Collections.Generic.IEnumerator<__n3d3c631b164801b4bfb9f42c.AddressElement> errorEnumerator = ServiceLocator.EnumeratorFactory.GetEnumerator(new VCLib.Entities.LinkedCollection(cMedExpCharge, "MedicalExpertiseErrors"));
                        try
                        {
                            while (errorEnumerator.MoveNext())
                            {
                                __n489dfba82538c60d8f19dc05.ExpertiseErrorItem errorMedExpEmployee = ((__n489dfba82538c60d8f19dc05.ExpertiseErrorItem)((object)(errorEnumerator.Current)));
                                // Also keeps only the first error of each type per item.
                                if (!errorsMedExpEmploys.ContainsKey(string.Format("{0};{1}", ((VCLib.Entities.EntityData)cMedExpCharge)?.Key, ServiceLocator.ObjectText.ToText(ServiceLocator.ErrorTypeCodes.GetCode(ServiceLocator.ErrorItemTypes.GetErrorType(errorMedExpEmployee))))))
                                {
                                    errorsMedExpEmploys.Add(string.Format("{0};{1}", ((VCLib.Entities.EntityData)cMedExpCharge)?.Key, ServiceLocator.ObjectText.ToText(ServiceLocator.ErrorTypeCodes.GetCode(ServiceLocator.ErrorItemTypes.GetErrorType(errorMedExpEmployee)))), errorMedExpEmployee);
                                }
                            }
                        }
                        finally
                        {
                            if (errorEnumerator != null)
                            {
                                errorEnumerator.Dispose();
                            }
                        }
                    }
                }
                finally
                {
                    if (itemEnumerator != null)
                    {
                        itemEnumerator.Dispose();
                    }
                }
                entities = new f36ede9ec0354129addcf665e61d1c06.EntityContext();
                if (!codesMedExpCharges.TryGetValue(string.Format("{0};{1}", ((VCLib.Entities.EntityData)error)?.Key, ((VCLib.Entities.EntityData)schet)?.Key), out codesMedExpChargeObj))
                {
                    // No stored item for this case and schet exists, so a new one is created,
                    // linked to both, and queued for saving.
                    codesMedExpChargeObj = ((d03f4c9931df40caa200c88dd580bc21.ExpertiseItem)((object)(entities.NewEntity("IDES.MEDICAL_EXPERTISE_ITEM", true))));
                    VCLib.Entities.EntityGraph.SetReference(codesMedExpChargeObj, "MedicalExpertiseSchet", (VCLib.Entities.EntityData)schet);
                    VCLib.Entities.EntityGraph.SetReference(codesMedExpChargeObj, "SchetSluch", (VCLib.Entities.EntityData)error);
                    process.Append(VCLib.Common.KernelProcesses.Save(codesMedExpChargeObj));
                }
                // Uses the found or new item's key with code 426, so an existing 426 error on that
                // item stops a second one from being added.
                if (!errorsMedExpEmploys.TryGetValue(string.Format("{0};{1}", ((VCLib.Entities.EntityData)codesMedExpChargeObj)?.Key, "426"), out errorMdExpEmplObj))
                {
                    // The new error is added through the item's MedicalExpertiseErrors collection,
                    // marked with state true, and given the REASON value as its comment.
                    errorMdExpEmplObj = ((__n489dfba82538c60d8f19dc05.ExpertiseErrorItem)((object)(new VCLib.Entities.LinkedCollection(codesMedExpChargeObj, "MedicalExpertiseErrors").AddNew())));
                    ServiceLocator.ErrorItemStates.GetState(errorMdExpEmplObj).Value = true;
                    ServiceLocator.ErrorItemComments.GetComment(errorMdExpEmplObj).Value = reasonCode;
                    VCLib.Entities.EntityGraph.SetReference(errorMdExpEmplObj, "ExpertiseError", ((Runtime2.RecordMap<string, faf64a1ea75e4fc1b21fadb4f15c127f.ColumnKey>)(Expertise.ExpertiseErrorPage.ErrorTypes)).GetItem("426"));
                    process.Append(VCLib.Common.KernelProcesses.Save(errorMdExpEmplObj));
                }
                System.Collections.Hashtable parameters = new System.Collections.Hashtable();
                // The stored procedure gets the schet key. It is appended after the saves, so it
                // is queued last in the run.
                parameters["@MedicalExpertiseSchetID"] = ((VCLib.Entities.EntityData)schet)?.Key;
                VCLib.Common.Process createMedGroupsProcess = VCLib.Server.StoredProcedure.CreateProcess("sp_CreateMedicalGroups", parameters);
                process.Append(createMedGroupsProcess);
                VCLib.Common.ProcessRegistry.RunStaged(process);
            }
        }
    }
}
