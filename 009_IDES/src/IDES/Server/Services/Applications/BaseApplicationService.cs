/*
 * Creates an import transaction for a contractor and contract, then loads insurance applications
 * into it as insured persons, addresses and policies. GetTransaction finds the contractor by code
 * and the contract subject unit by contract number, and each must match exactly one row. It then
 * saves a new IDES.INSURED_POLICY_TRAN with base status 2. LoadApplications needs that
 * transaction's id and finds the transaction only while it is still in status 2 and not flagged as
 * loaded, then links every application to it. Both methods catch every exception, log it at high
 * level and report it in the returned object instead of throwing.
 */
using System;
using System.Data;
using System.Linq;
using FIAS.Server.Services;
using FIAS.Server.Services.Legacy;
using IDES.Server.Interfaces;
using IDES.Server.Interfaces.Applications;
using IDES.Server.Managers;
using IDES.Server.Services.Applications.v2;
using PersonData;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.Expressions;
using VCLib.Server;
using VCLib.Tools;

namespace IDES.Server.Services.Applications
{
    using Criteria = __nb75dea943e97984e81c281da.Criteria;
    public abstract partial class BaseApplicationService
    {
        /// <summary>
        /// Runs once for the type before first use and creates the shared keyed locker held in the
        /// static _lockerGuid.
        /// </summary>
        static BaseApplicationService()
        {
            _lockerGuid = new KeyedLocker<string>();
        }

        /// <summary>
        /// Метод получения транзакции по код страхователя и номеру договора
        /// </summary>
        /// <param name="selector">Услоивия отбора</param>
        /// <returns>Транзакция</returns>
        public Transaction GetTransaction(Selector selector)
        {
            // Validation and lookup errors are thrown as ValidationException and handled by the
            // catch below, so callers receive them as Transaction.Error rather than as an
            // exception.
            try
            {
                if (selector.ContractorCode.IsEmpty())
                    throw new ValidationException("Не указан код страхователя");

                if (selector.ContractNumber.IsEmpty())
                    throw new ValidationException("Не указан номер договора");

                // The two criteria groups built below are joined with OR; the first matches a
                // contractor row whose IS_DESTROY is null and whose CODE equals the requested
                // code.
                var conditions = new Criteria(ProcessScope.Or);

                var contractorCondition = new Criteria();
                contractorCondition.AddCondition(Field.Of(TableColumns.IS_DESTROY) == null);
                contractorCondition.AddCondition(Field.Of(TableColumns.CODE) == selector.ContractorCode);

                conditions.AddCondition(contractorCondition);

                var contractConditions = new Criteria();
                contractConditions.AddCondition(Criteria.Compare(Field.Of(TableColumns.IS_DESTROY), null, true));
                contractConditions.AddCondition(Field.Of(TableColumns.IS_DESTROY) == selector.ContractorCode);

                conditions.AddCondition(contractConditions);

                var sq = Db.Select("IDES.CONTRACTOR", conditions);
                // Two rows are enough to tell none, exactly one and more than one apart, which is
                // all the checks below need; ReadUncommitted lets the query see rows that other
                // writers have not yet committed.
                sq.MaxRows = 2;
                sq.Isolation = IsolationLevel.ReadUncommitted;
                sq.Cols = new AttributeCollector(TableColumns.ID);

                EntityCollection tableContractors;
                // The lease scope covers only the Open call; the rows are examined after it ends.
                using (ConnectionLease.Acquire())
                {
                    tableContractors = Db.Query.Open(sq);
                }

                if (tableContractors.Rows.Count() == 0)
                    throw new ValidationException($"Не найден контрагент с кодом \"{selector.ContractorCode}\"");

                if (tableContractors.Rows.Count() > 1)
                    throw new ValidationException($"По коду \"{selector.ContractorCode}\" найдено более одного контрагента");

                // Exactly one row remains here, so index 0 is the contractor whose id, and its
                // parent's id when present, are used to find the contract.
                var contractor = (TableColumns)tableContractors[0];

                var cns = new Criteria();
                // The contract may belong to the contractor or to its parent: for a contractor
                // with id 10 and parent 3, units with CONTRACTOR_ID 10 or 3 and the given contract
                // number both qualify.
                var cas = new Criteria(ProcessScope.Or);
                cas.AddCondition(Field.Of(EntityRelation.CONTRACTOR_ID) == contractor.Id.Value);

                if (contractor.Parent != null)
                    cas.AddCondition(Field.Of(EntityRelation.CONTRACTOR_ID) == contractor.Parent.Id.Value);

                cns.AddCondition(cas);
                // The contract number is matched through the unit's CONTRACT relation and ANDed
                // with the contractor alternatives.
                cns.AddCondition(Field.Of(EntityRelation.CONTRACT, ServiceRelation.NUMBER) == selector.ContractNumber);

                var unitConditions = Db.Select("IDES.CONTRACT_SUBJECT_UNIT", cns);
                unitConditions.MaxRows = 2;
                unitConditions.Isolation = IsolationLevel.ReadUncommitted;

                EntityCollection queryAction;
                using (ConnectionLease.Acquire())
                {
                    queryAction = Db.Query.Open(unitConditions);
                }

                // The same uniqueness rule applies as for the contractor: zero or two matches stop
                // the method with a message naming the contract number.
                if (queryAction.Rows.Count() == 0)
                    throw new ValidationException($"Не найден договор по номеру \"{selector.ContractNumber}\"");
                if (queryAction.Rows.Count() > 1)
                    throw new ValidationException($"По номеру \"{selector.ContractNumber}\" найдено более одного договора");

                var contractSubjectUnit = (EntityRelation)queryAction[0];

                // A new root transaction entity is created with base status 2, the value
                // LoadApplications later requires when it looks the transaction up.
                var tran = (InsuredPolicy)Db.Create("IDES.INSURED_POLICY_TRAN", root: true);
                tran.BaseStatus.Value = 2;
                tran.Contractor = contractor;
                tran.ContractSubjectUnit = contractSubjectUnit;

                using (ConnectionLease.Acquire())
                {
                    tran.Save();
                }

                // Only the saved entity's id is returned; LoadApplications expects it back as
                // applications.TransactionId.
                var t = new Transaction();
                t.Id = new Guid?(tran.Id.Value);
                return t;
            }
            catch (Exception ex)
            {
                // On any failure the returned Transaction has Error set and Id left at its
                // default, so callers must check Error before using Id.
                Log.Error(ex.GetFullMessage(), "ApplicationsService", LogLevel.High);
                var transaction = new Transaction();
                transaction.Error = ex.GetMessage();
                return transaction;
            }
        }

        /// <summary>
        /// Метод выгрузки загруженных заявок в ИС РЭО.
        /// </summary>
        /// <param name="applications">Список заявок к выгрузке.</param>
        /// <returns>Результат выгрузки заявок</returns>
        protected Result LoadApplications(IApplications applications)
        {
            try
            {
                // A null or empty list is rejected before any database work.
                if (applications.Applications == null || applications.Applications.Count == 0)
                    throw new ValidationException("Отсутствуют заявки для загрузки");

                var conditions = new Criteria();
                // The transaction must exist, still have OBJECT_TABLE_LOAD_FLAG false and have
                // base status 2; if it no longer meets these conditions, the not-found error below
                // is raised.
                conditions.AddCondition(Field.Of(InsuredPolicy.INSURED_POLICY_TRAN_ID) == applications.TransactionId);
                conditions.AddCondition(Field.Of(InsuredPolicy.OBJECT_TABLE_LOAD_FLAG) == false);
                conditions.AddCondition(Field.Of(InsuredPolicy.BASE_STATUS) == 2);

                var selectTransaction = Db.Select("IDES.INSURED_POLICY_TRAN", conditions);
                var sq = selectTransaction;
                sq.MaxRows = 1;
                sq.Isolation = System.Data.IsolationLevel.ReadUncommitted;
                // Only the contractor and contract subject unit ids are read, because every policy
                // created below copies these two links from the transaction.
                var fields = new AttributeCollector();
                fields.Add(InsuredPolicy.CONTRACTOR_ID);
                fields.Add(InsuredPolicy.CONTRACT_SUBJECT_UNIT_ID);
                sq.Cols = fields;

                EntityCollection resultSelectTransaction;
                using (ConnectionLease.Acquire())
                {
                    resultSelectTransaction = Db.Query.Open(selectTransaction);
                }

                if (resultSelectTransaction.Rows.Count() == 0)
                    throw new ValidationException("Транзакция импорта полисов не найдена в БД.");

                var insuredPolicyTran = (InsuredPolicy)resultSelectTransaction[0];

                // All policy categories are read once, with only their CODE, and are matched in
                // memory for each application by category code.
                var selectCategories = Db.Select("IDES.POLICY_CATEGORY");
                selectCategories.Cols = new AttributeCollector(ContractKey.CODE);
                selectCategories.Isolation = System.Data.IsolationLevel.ReadUncommitted;
                var resultSelectCategories = Db.Query.Open(selectCategories);

                // Inserts are queued on this process as posted entities and run by Execute once
                // per person group; Details and SetImportence are switched on for its log.
                var block = Process.Create("BLANK_PROCESS");

                block.Log.Details = true;
                block.Log.SetImportence(true);
                var process = block;
                // Applications are grouped by last, first and middle name, birth date and sex, so
                // each group maps to one insured person; for example, two applications for the
                // same person with different policy numbers form one group and give one insured
                // with two policies.
                foreach (var tranGroup in applications.Applications.Cast<IApplication>().GroupBy(app => new PersonRecord<string, string, string, DateTime, int>(app.LastName, app.FirstName, app.MiddleName, app.BirthDate, (int)app.Sex)))
                {
                    // Sex is not part of this lookup, so the first stored person matching the
                    // names and birth date is reused.
                    var insuredConditions = new Criteria();
                    insuredConditions.AddCondition(Field.Of(InsuredPerson.LAST_NAME) == tranGroup.Key.Family());
                    insuredConditions.AddCondition(Field.Of(InsuredPerson.FIRST_NAME) == tranGroup.Key.Name());
                    insuredConditions.AddCondition(Field.Of(InsuredPerson.MIDDLE_NAME) == tranGroup.Key.Patronymic());
                    insuredConditions.AddCondition(Field.Of(InsuredPerson.BIRTHDATE) == tranGroup.Key.BirthDate());

                    var selectInsured = Db.Select("IDES.INSURED", insuredConditions);
                    selectInsured.MaxRows = 1;
                    selectInsured.Isolation = System.Data.IsolationLevel.ReadUncommitted;

                    EntityCollection selectInsuredResult;
                    using (ConnectionLease.Acquire())
                    {
                        selectInsuredResult = Db.Query.Open(selectInsured);
                    }

                    var insured = (InsuredPerson)selectInsuredResult.FirstOrDefault();

                    // When no insured exists, one is created in the transaction's context with the
                    // group's sex, and its insert is queued before the policies that reference it.
                    if (insured == null)
                    {
                        insured = (InsuredPerson)Db.Create(insuredPolicyTran.Context, "IDES.INSURED", true);
                        insured.LastName.Value = tranGroup.Key.Family();
                        insured.FirstName.Value = tranGroup.Key.Name();
                        insured.MiddleName.Value = tranGroup.Key.Patronymic();
                        insured.BirthDate.Value = tranGroup.Key.BirthDate();
                        insured.Sex.Value = tranGroup.Key.Sex();
                        process.Add(insured.Post());
                    }

                    // Row numbers restart at 1 for every person group: groups of three and two
                    // applications get 1, 2, 3 and 1, 2.
                    int i = 1;

                    foreach (var application in tranGroup)
                    {
                        // Each application gets its own new address, even within one group, and
                        // the address insert is queued ahead of the policy that points to it.
                        var insuredAddress = (Address)Db.Create(insuredPolicyTran.Context, "IDES.ADDRESS", true);
                        insuredAddress.FiasOkato.Value = application.Okato;
                        insuredAddress.FiasKladr.Value = application.Kladr;
                        insuredAddress.PostIndex.Value = application.PostIndex;
                        insuredAddress.FiasUniqueId.Value = application.FiasUniqueId;
                        insuredAddress.TextAddress.Value = application.TextAddress;
                        insuredAddress.AdditionalInfo.Value = application.AdditionalInfo;
                        process.Add(insuredAddress.Post());

                        var policy = (FieldNames)Db.Create(insuredPolicyTran.Context, "IDES.INSURER_POLICY", true);
                        policy.PolicyDate.Value = application.PolicyDate;

                        // Optional dates (start, create, order) are assigned only when present;
                        // otherwise the entity keeps its default.
                        if (application.StartDate.HasValue)
                            policy.StartDate.Value = application.StartDate.Value;

                        policy.LastName.Value = application.LastName;
                        policy.FirstName.Value = application.FirstName;
                        policy.MiddleName.Value = application.MiddleName;
                        policy.BirthDate.Value = application.BirthDate;
                        policy.PolicyNumber.Value = application.PolicyNumber;
                        policy.Prefix.Value = application.Prefix;
                        policy.CompanyCode.Value = application.CompanyCode;
                        policy.PayType.Value = application.PayType;

                        if (application.CreateDate.HasValue)
                            policy.CreateDate.Value = application.CreateDate.Value;

                        if (application.OrderDate.HasValue)
                            policy.OrderDate.Value = application.OrderDate.Value;

                        policy.ConfirmNumber.Value = application.ConfirmNumber;
                        policy.ConfirmType.Value = application.ConfirmType;
                        // Sex comes from the group key, which equals the application's own value
                        // cast to int.
                        policy.Sex.Value = tranGroup.Key.Sex();
                        policy.ProlongationNumber.Value = application.ProlongationNumber;
                        policy.Phone.Value = application.Phone;
                        policy.Email.Value = application.Email;
                        policy.Premium.Value = application.Premium;
                        policy.RowNumber.Value = i++;
                        policy.Note.Value = application.Note;
                        policy.ExternalId.Value = application.ExternalId;
                        policy.DocumentNumber.Value = application.DocumentNumber;
                        policy.Address = insuredAddress;
                        policy.Insured = insured;
                        policy.Contractor = insuredPolicyTran.Contractor;
                        policy.ContractSubjectUnit = insuredPolicyTran.ContractSubjectUnit;
                        policy.Transaction = insuredPolicyTran;

                        // An empty category code skips the lookup, and a code with no match leaves
                        // Category null because FirstOrDefault finds no element.
                        if (!application.CategoryCode.IsEmpty())
                            policy.Category = resultSelectCategories.Cast<ContractKey>().FirstOrDefault(category => category.Code.Value == application.CategoryCode);

                        // The currency is resolved by code from the IDES.O001_OKSM reference in
                        // the transaction's context.
                        if (!application.CurrencyCode.IsEmpty())
                            policy.Currency = (SDNSI)Db.Query.ObjectValue(insuredPolicyTran.Context, "IDES.O001_OKSM", application.CurrencyCode);

                        policy.ProlongationAbility.Value = application.ProlongationAbility;
                        policy.InsuranceKind.Value = (int)application.InsuranceKind;

                        // This cast needs the concrete Application type; any other IApplication
                        // implementation throws here, and the call ends in the catch with Code 1.
                        if (((Application)application).FIAS_AOGUID.HasValue)
                            policy.FiasAoGuid.Value = ((Application)application).FIAS_AOGUID.Value;

                        process.Add(policy.Post());
                    }

                    // Execute runs once per group, so the queued inserts for earlier groups are
                    // executed before a later group is built or fails.
                    process.Execute();
                }

                // Success returns a Result with its default values; only the catch sets Code to 1
                // and fills Message.
                var resultAction = new Result();

                return resultAction;
            }
            catch (Exception ex)
            {
                Log.Error(ex.GetFullMessage(), "ApplicationsService", LogLevel.High);
                var resultAction = new Result();
                resultAction.Code = 1;
                resultAction.Message = ex.GetMessage();

                return resultAction;
            }
        }
    }
}
