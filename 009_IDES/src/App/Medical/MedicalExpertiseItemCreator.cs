namespace App.Medical
{
    internal class MedicalExpertiseItemCreator : e2c230aa4779431ba0d21e0d495c16cd.ProcessHandlerBase
    {
        
        public override void Execute(VCLib.Common.Process request, VCLib.Common.ProcessOutput output)
        {
            if ((string.Equals(ServiceLocator.ProcessNames.GetName(request), "TakeMedicalExpertiseItemProcess") && (request["Argument"] is __n40a6d077e24861686f6fc942.CaseRecord)))
            {
                c2005401225f496c970efcf077a7ef76.ExpertiseCase schet = ((c2005401225f496c970efcf077a7ef76.ExpertiseCase)(request["IDES.MEDICAL_EXPERTISE_SCHET"]));
                string reasonCode = ((string)(request["REASON"]));
                __n40a6d077e24861686f6fc942.CaseRecord error = ((__n40a6d077e24861686f6fc942.CaseRecord)(request["Argument"]));
                System.Collections.Generic.SortedList<string, d03f4c9931df40caa200c88dd580bc21.ExpertiseItem> codesMedExpCharges = new System.Collections.Generic.SortedList<string, d03f4c9931df40caa200c88dd580bc21.ExpertiseItem>();
                System.Collections.Generic.SortedList<string, __n489dfba82538c60d8f19dc05.ExpertiseErrorItem> errorsMedExpEmploys = new System.Collections.Generic.SortedList<string, __n489dfba82538c60d8f19dc05.ExpertiseErrorItem>();
                VCLib.Common.Process process = ServiceLocator.ProcessFactory.CreateProcess("BLANK_PROCESS");
                ServiceLocator.ProcessOptions.SetTransactional(process, true);
                ServiceLocator.ProcessOptions.SetServerOnly(process, true);
                ServiceLocator.ProcessOptions.SetSilent(process, true);
                if (!((Runtime2.RecordMap<string, faf64a1ea75e4fc1b21fadb4f15c127f.ColumnKey>)(Expertise.ExpertiseErrorPage.ErrorTypes)).ContainsKey("426"))
                {
                    throw ServiceLocator.ExceptionFactory.Create("В справочнике ошибок нет такой ошибки.");
                }
                __naebf51706cd1bceaacb53499.DataQuery exchFilter = ServiceLocator.DataQueryFactory.Create("IDES.MEDICAL_EXPERTISE_ITEM");
                ServiceLocator.DataQueryOrdering.Add(exchFilter, d03f4c9931df40caa200c88dd580bc21.ExpertiseItem.CaseKey);
                ServiceLocator.DataQueryRelations.GetRelations(exchFilter).Add(ServiceLocator.AttributeChains.Create(new __n311cf7ddb24ca552cab15fc6.AttributeKey[] {
                                    d03f4c9931df40caa200c88dd580bc21.ExpertiseItem.ErrorsKey,
                                    __n489dfba82538c60d8f19dc05.ExpertiseErrorItem.ErrorTypeKey,
                                    faf64a1ea75e4fc1b21fadb4f15c127f.ColumnKey.CodeKey}));
                ServiceLocator.DataQueryRelations.GetRelations(exchFilter).Add(d03f4c9931df40caa200c88dd580bc21.ExpertiseItem.SchetKey);
                ServiceLocator.DataQueryRelations.GetRelations(exchFilter).Add(ServiceLocator.AttributeChains.Create(new __n311cf7ddb24ca552cab15fc6.AttributeKey[] {
                                    d03f4c9931df40caa200c88dd580bc21.ExpertiseItem.ErrorsKey,
                                    __n489dfba82538c60d8f19dc05.ExpertiseErrorItem.DetailsKey}));
                __nb75dea943e97984e81c281da.Criteria em_oid = ServiceLocator.CriteriaFactory.Create();
                ServiceLocator.CriteriaBuilder.Add(em_oid, ServiceLocator.ConditionFactory.Equal(d03f4c9931df40caa200c88dd580bc21.ExpertiseItem.CaseKey, ServiceLocator.EntityKeys.GetKey(error, null)));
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
                        if (!codesMedExpCharges.ContainsKey(string.Format("{0};{1}", ServiceLocator.EntityIds.GetId(ServiceLocator.ExpertiseItemCases.GetCase(cMedExpCharge)), ServiceLocator.EntityIds.GetId(ServiceLocator.ExpertiseItemSchets.GetSchet(cMedExpCharge)))))
                        {
                            codesMedExpCharges.Add(string.Format("{0};{1}", ServiceLocator.EntityIds.GetId(ServiceLocator.ExpertiseItemCases.GetCase(cMedExpCharge)), ServiceLocator.EntityIds.GetId(ServiceLocator.ExpertiseItemSchets.GetSchet(cMedExpCharge))), cMedExpCharge);
                        }
                        System.Collections.Generic.IEnumerator<__n3d3c631b164801b4bfb9f42c.AddressElement> errorEnumerator = ServiceLocator.EnumeratorFactory.GetEnumerator(ServiceLocator.ExpertiseItemErrors.GetErrors(cMedExpCharge));
                        try
                        {
                            while (errorEnumerator.MoveNext())
                            {
                                __n489dfba82538c60d8f19dc05.ExpertiseErrorItem errorMedExpEmployee = ((__n489dfba82538c60d8f19dc05.ExpertiseErrorItem)((object)(errorEnumerator.Current)));
                                if (!errorsMedExpEmploys.ContainsKey(string.Format("{0};{1}", ServiceLocator.EntityIds.GetId(cMedExpCharge), ServiceLocator.ObjectText.ToText(ServiceLocator.ErrorTypeCodes.GetCode(ServiceLocator.ErrorItemTypes.GetErrorType(errorMedExpEmployee))))))
                                {
                                    errorsMedExpEmploys.Add(string.Format("{0};{1}", ServiceLocator.EntityIds.GetId(cMedExpCharge), ServiceLocator.ObjectText.ToText(ServiceLocator.ErrorTypeCodes.GetCode(ServiceLocator.ErrorItemTypes.GetErrorType(errorMedExpEmployee)))), errorMedExpEmployee);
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
                entities = ServiceLocator.EntityContexts.Create();
                if (!codesMedExpCharges.TryGetValue(string.Format("{0};{1}", ServiceLocator.EntityIds.GetId(error), ServiceLocator.EntityIds.GetId(schet)), out codesMedExpChargeObj))
                {
                    codesMedExpChargeObj = ((d03f4c9931df40caa200c88dd580bc21.ExpertiseItem)((object)(ServiceLocator.EntityFactory.Create(entities, "IDES.MEDICAL_EXPERTISE_ITEM", true))));
                    ServiceLocator.ExpertiseItemSchetSetter.SetSchet(codesMedExpChargeObj, schet);
                    ServiceLocator.ExpertiseItemCaseSetter.SetCase(codesMedExpChargeObj, error);
                    ServiceLocator.ProcessOutput2.AddChild(process, ServiceLocator.SaveProcessFactory.Create(codesMedExpChargeObj));
                }
                if (!errorsMedExpEmploys.TryGetValue(string.Format("{0};{1}", ServiceLocator.EntityIds.GetId(ServiceLocator.ExpertiseItemCases.GetCase(codesMedExpChargeObj)), "426"), out errorMdExpEmplObj))
                {
                    errorMdExpEmplObj = ((__n489dfba82538c60d8f19dc05.ExpertiseErrorItem)((object)(ServiceLocator.CollectionItems.AddNew(ServiceLocator.ExpertiseItemErrors.GetErrors(codesMedExpChargeObj)))));
                    ServiceLocator.EntityStateSetter.SetState(ServiceLocator.ErrorItemStates.GetState(errorMdExpEmplObj), true);
                    ServiceLocator.SchetNumberUpdater.Update(ServiceLocator.ErrorItemComments.GetComment(errorMdExpEmplObj), reasonCode);
                    ServiceLocator.ErrorItemTypeSetter.SetErrorType(errorMdExpEmplObj, ((Runtime2.RecordMap<string, faf64a1ea75e4fc1b21fadb4f15c127f.ColumnKey>)(Expertise.ExpertiseErrorPage.ErrorTypes)).GetItem("426"));
                    ServiceLocator.ProcessOutput2.AddChild(process, ServiceLocator.SaveProcessFactory.Create(errorMdExpEmplObj));
                }
                System.Collections.Hashtable parameters = new System.Collections.Hashtable();
                parameters["@MedicalExpertiseSchetID"] = ServiceLocator.EntityIds.GetId(schet);
                VCLib.Common.Process createMedGroupsProcess = ServiceLocator.StoredProcedures2.CreateProcess("sp_CreateMedicalGroups", parameters);
                ServiceLocator.ProcessOutput2.AddChild(process, createMedGroupsProcess);
                ServiceLocator.ProcessRunner.Run(process);
            }
        }
    }
}
