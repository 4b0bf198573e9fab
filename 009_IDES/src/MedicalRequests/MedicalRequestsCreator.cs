/*
 * Builds or updates one medical request per patient from the loaded expertise records, with one
 * request item per record, and queues deletion of requests and items that no record backs. Execute
 * first loads the step's expertise records and existing requests with their related data. It then
 * indexes existing requests by patient id and items by expertise record id, and walks the records
 * to reuse or create a request and an item for each. The Uids seen during that walk decide which
 * existing items and requests get delete processes. After AcceptChanges, one stored-procedure call
 * per request left in the collection is queued on the same process.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using VCLib.Common;

namespace MedicalRequests
{
    /// <summary>
    /// Класс, выполняющий процедуру формирования заявок на мед. экспертизы и удаления неактуальных заявок.
    /// </summary>
    internal class MedicalRequestsCreator : ProcedureBase
    {
        #region Реализованные методы

        /// <summary>
        /// Выполняет процедуру.
        /// </summary>
        /// <param name="process">Процесс, в котором выполняется процедура.</param>
        /// <param name="aggregationResult">Результат обработки процесса.</param>
        public override void Execute(Process process, ProcessOutput aggregationResult)
        {
            // Any other process type or source type is ignored and produces no output.
            if (process.TypeName == "CreateMedicalRequestsProcess")
            {
                if (process.Source is SeventhStep_MedicalRequestsCreation)
                {
                    var source = (SeventhStep_MedicalRequestsCreation)process.Source;

                    SortedList<string, MedicalRequest> sortedPatients = new SortedList<string, MedicalRequest>();
                    SortedList<string, MedicalRequestItem> sortedCategories = new SortedList<string, MedicalRequestItem>();

                    List<Guid> processedPolicies = new List<Guid>();
                    List<Guid> processedCategories = new List<Guid>();

                    // загрузка экспертных записей и существующих заявок со связанными данными
                    SqlQuery query = new SqlQuery();

                    // These chains pull in each record's patient details, header details and
                    // results, and each request's items with their records and its state. This
                    // lets the later loops read them after a single load.
                    query.Include(QueryParameter.Chain(new QueryParameter[] { SeventhStep_MedicalRequestsCreation.ExpertiseRecordsPath, MedicalExpertiseRecord.MedicalExpertiseRecordId, RequestHeader.PatientPath, Patient.DetailsPath }));
                    query.Include(QueryParameter.Chain(new QueryParameter[] { SeventhStep_MedicalRequestsCreation.ExpertiseRecordsPath, MedicalExpertiseRecord.MedicalExpertiseRecordId, RequestHeader.DetailsPath }));
                    query.Include(QueryParameter.Chain(new QueryParameter[] { SeventhStep_MedicalRequestsCreation.ExpertiseRecordsPath, MedicalExpertiseRecord.MedicalExpertiseRecordId, RequestHeader.ResultsPath }));
                    query.Include(QueryParameter.Chain(new QueryParameter[] { SeventhStep_MedicalRequestsCreation.MedicalRequestsPath, MedicalRequest.ItemsPath, MedicalRequestItem.ExpertiseRecordPath }));
                    query.Include(QueryParameter.Chain(new QueryParameter[] { SeventhStep_MedicalRequestsCreation.MedicalRequestsPath, RequestState.StatePath }));

                    source.Query = query;
                    // Loaded with ReadUncommitted, so the data may include changes from
                    // transactions that have not committed.
                    source.Load(true, true, IsolationLevel.ReadUncommitted);

                    // формирование списков существующих заявок и их позиций
                    foreach (MedicalRequest existingRequest in source.MedicalRequests)
                    {
                        // Only the first request found for a patient is indexed. A further request
                        // for the same patient is never reused, so its Uid never reaches
                        // processedPolicies and it is queued for deletion below.
                        if (!sortedPatients.ContainsKey(String.Format("{0}", existingRequest.Patient.Id)))
                        {
                            sortedPatients.Add(String.Format("{0}", existingRequest.Patient.Id), existingRequest);
                        }

                        foreach (MedicalRequestItem existingItem in existingRequest.Items)
                        {
                            // Likewise, the first item per expertise record Id wins. This index is
                            // keyed by record Id, while the deletion pass matches items by record
                            // Uid.
                            if (!sortedCategories.ContainsKey(String.Format("{0}", existingItem.ExpertiseRecord.Id)))
                            {
                                sortedCategories.Add(String.Format("{0}", existingItem.ExpertiseRecord.Id), existingItem);
                            }
                        }
                    }

                    // обработка экспертных записей
                    foreach (MedicalExpertiseRecord record in source.ExpertiseRecords)
                    {
                        MedicalRequest maintaindedRequest;
                        RequestHeader header = record.Header;

                        // The period is the header's whole month; for example, month 2 of a
                        // non-leap year gives the 1st through the 28th. Year and Month must form a
                        // valid date, or the constructor throws.
                        DateTime periodStart = new DateTime(Convert.ToInt32(header.Year), Convert.ToInt32(header.Month), 1);
                        DateTime periodEnd = new DateTime(Convert.ToInt32(header.Year), Convert.ToInt32(header.Month),
                            DateTime.DaysInMonth(Convert.ToInt32(header.Year), Convert.ToInt32(header.Month)));

                        if (!sortedPatients.TryGetValue(String.Format("{0}", Convert.ToString(header.Patient.Id)), out maintaindedRequest))
                        {
                            // A new request starts with this record's month and is registered, so
                            // later records for the same patient reuse it.
                            maintaindedRequest = (MedicalRequest)source.MedicalRequests.AddNew();
                            maintaindedRequest.Patient = (Patient)header.Patient.Clone(null);
                            maintaindedRequest.RequestDate.Value = DateTime.Now.Date;
                            maintaindedRequest.PeriodStart.Value = periodStart;
                            maintaindedRequest.PeriodEnd.Value = periodEnd;
                            maintaindedRequest.Kind.Value = EntityTypeCatalog.Get("IDES.MEDICAL_REQUEST", "IDES.MEDICAL_REQUEST");
                            maintaindedRequest.Uid = UidGenerator.NewUid();

                            sortedPatients.Add(String.Format("{0}", header.Patient.Id), maintaindedRequest);
                        }

                        // формирование списка обработанных заявок
                        if (!processedPolicies.Contains(Guid.Parse(maintaindedRequest.Uid)))
                        {
                            processedPolicies.Add(Guid.Parse(maintaindedRequest.Uid));
                        }

                        // учётный период заявки расширяется до периода экспертной записи
                        if (periodStart < maintaindedRequest.PeriodStart.Value)
                        {
                            maintaindedRequest.PeriodStart.Value = periodStart;
                        }

                        if (periodEnd > maintaindedRequest.PeriodEnd.Value)
                        {
                            maintaindedRequest.PeriodEnd.Value = periodEnd;
                        }

                        record.MedicalRequest(maintaindedRequest);

                        MedicalRequestItem maintainedRequestItem;

                        // A record with no indexed item gets a new one on its request; that new
                        // item is not added to sortedCategories.
                        if (!sortedCategories.TryGetValue(String.Format("{0}", record.Id), out maintainedRequestItem))
                        {
                            maintainedRequestItem = (MedicalRequestItem)maintaindedRequest.Items.AddNew();
                            maintainedRequestItem.ExpertiseRecord = (MedicalExpertiseRecord)record.Clone(null);
                        }

                        // Marks the record's item as in use, so the deletion pass keeps it.
                        if (!processedCategories.Contains(Guid.Parse(record.Uid)))
                        {
                            processedCategories.Add(Guid.Parse(record.Uid));
                        }
                    }

                    // удаление необработанных позиций и заявок
                    foreach (MedicalRequest eMedicalRequest in source.MedicalRequests)
                    {
                        foreach (MedicalRequestItem patientCat in eMedicalRequest.Items)
                        {
                            // Items whose record Uid was not seen in this run get a delete process
                            // queued, even under requests that are kept.
                            if (!processedCategories.Contains(Guid.Parse(patientCat.ExpertiseRecord.Uid)))
                            {
                                process.AddProcess(ProcessFactory.CreateDeleteProcess(patientCat));
                            }
                        }

                        // Requests that served no record in this run are queued for deletion as a
                        // whole.
                        if (!processedPolicies.Contains(Guid.Parse(eMedicalRequest.Uid)))
                        {
                            process.AddProcess(ProcessFactory.CreateDeleteProcess(eMedicalRequest));
                        }
                    }

                    source.AcceptChanges();

                    foreach (MedicalRequest medicalRequest in source.MedicalRequests)
                    {
                        // Each request in the collection gets a call to
                        // sp_DropExpertiseRequestsItems, queued on the process with its Uid as the
                        // Guid parameter @MedicalRequest.
                        Hashtable ht = new Hashtable();
                        ht.Add("@MedicalRequest", Guid.Parse(medicalRequest.Uid));
                        process.AddProcess(new SpInvokeEntity("sp_DropExpertiseRequestsItems", ht));
                    }
                }
            }
        }

        #endregion
    }
}
