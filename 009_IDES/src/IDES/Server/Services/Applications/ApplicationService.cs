/*
 * Takes insurance applications in two steps. GetTransaction finds one contractor by code and one
 * contract subject unit by contract number. It then saves a new open import transaction and
 * returns its id. LoadApplications looks that transaction up by id and turns each submitted
 * application into address, insured and insurer-policy records linked to it. Neither method throws
 * to the caller: both log any exception and return its message in the response object, so callers
 * must check Error or Code. GetTransaction must run first, because LoadApplications only finds
 * transactions that are not closed and still have the open status.
 */
using System;
using System.Data;
using System.Linq;
using Filters;
using IDES.Entities;
using IDES.Server.Code;
using Querying;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.Common.Reflections;
using VCLib.Entities.Interfaces;
using VCLib.Entities.Services.Factories;

namespace IDES.Server.Services.Applications
{
    /// <summary>
    /// Реализация сервиса IApplicationsService
    /// </summary>
    [System.ServiceModel.ServiceBehavior(Namespace = "http://IDES.Server.Services/Applications")]
    public partial class ApplicationService : IApplicationsService
    {
        /// <summary>
        /// GetTransaction writes this status on every new transaction, and LoadApplications
        /// requires it when looking one up, so the two methods must agree on this value.
        /// </summary>
        private const int TransactionOpenStatus = 2;

        /// <summary>
        /// Подготовка к загруке заявок
        /// </summary>
        public Transaction GetTransaction(Selector selector)
        {
            // Every failure below, including the validation checks, ends in the catch. It comes
            // back as a Transaction whose Error holds the message and whose Id is not set.
            try
            {
                if (selector.ContractorCode.IsNullOrEmpty())
                {
                    throw new OperationException("Не указан код страхователя");
                }

                if (selector.ContractNumber.IsNullOrEmpty())
                {
                    throw new OperationException("Не указан номер договора");
                }

                // The two inner groups are joined with Or. The first group matches the supplied
                // code against Code together with a null ExternalCode criterion. The second group
                // carries a flagged null ExternalCode criterion and matches the supplied code
                // against ExternalCode.
                ExpireRequest contractorRequest = new ExpireRequest(GroupOperator.Or);

                ExpireRequest byCode = new ExpireRequest();
                byCode.Add(new Criterion(Contractor.ExternalCodeField, new Value((string)null)));
                byCode.Add(new Criterion(Contractor.CodeField, new Value(selector.ContractorCode)));
                contractorRequest.Add(byCode);

                ExpireRequest byExternalCode = new ExpireRequest();
                byExternalCode.Add(new Criterion(Contractor.ExternalCodeField, new Value((string)null), true));
                byExternalCode.Add(new Criterion(Contractor.ExternalCodeField, new Value(selector.ContractorCode)));
                contractorRequest.Add(byExternalCode);

                DirectionQuery contractorQuery = new DirectionQuery("IDES.CONTRACTOR", contractorRequest);
                // Reading at most two rows is enough to tell none, one and several matches apart.
                // The checks below reject a count of 0 and a count of 2.
                contractorQuery.Top = 2;
                contractorQuery.IsolationLevel = IsolationLevel.ReadUncommitted;
                // The filter names ParentField, and contractor.Parent is read below to widen the
                // unit search.
                contractorQuery.Filter = new QueryFilter(Contractor.ParentField);

                ProcessParams contractors;

                using (new SessionScope())
                {
                    contractors = contractorQuery.Execute();
                }

                if (contractors.Count == 0)
                {
                    throw new OperationException($"Не найден контрагент с кодом \"{selector.ContractorCode}\"");
                }

                if (contractors.Count > 1)
                {
                    throw new OperationException($"По коду \"{selector.ContractorCode}\" найдено более одного контрагента");
                }

                // Exactly one contractor remains at this point, because zero and several matches
                // were rejected above.
                Contractor contractor = (Contractor)contractors[0];

                ExpireRequest unitRequest = new ExpireRequest();

                // A unit may belong to the contractor itself or to its parent, so both ids go into
                // an Or group. That group is then added to the outer request next to the
                // contract-number criterion.
                ExpireRequest unitContractor = new ExpireRequest(GroupOperator.Or);
                unitContractor.Add(new Criterion(ContractSubjectUnit.ContractorField, new Value(Guid.Parse(contractor.Id))));

                if (contractor.Parent != null)
                {
                    unitContractor.Add(new Criterion(ContractSubjectUnit.ContractorField, new Value(Guid.Parse(contractor.Parent.Id))));
                }

                unitRequest.Add(unitContractor);
                // The condition follows the path from the unit to its Contract and compares that
                // contract's Number with the supplied contract number.
                unitRequest.Add(new Criterion(new Operators(new Condition[] { ContractSubjectUnit.ContractField, Contract.NumberField }), new Value(selector.ContractNumber)));

                DirectionQuery unitQuery = new DirectionQuery("IDES.CONTRACT_SUBJECT_UNIT", unitRequest);
                // As with contractors, Top = 2 is only used to detect an ambiguous match, which is
                // rejected below.
                unitQuery.Top = 2;
                unitQuery.IsolationLevel = IsolationLevel.ReadUncommitted;

                ProcessParams units;

                using (new SessionScope())
                {
                    units = unitQuery.Execute();
                }

                if (units.Count == 0)
                {
                    throw new OperationException($"Не найден договор по номеру \"{selector.ContractNumber}\"");
                }

                if (units.Count > 1)
                {
                    throw new OperationException($"По номеру \"{selector.ContractNumber}\" найдено более одного договора");
                }

                ContractSubjectUnit unit = (ContractSubjectUnit)units[0];
                // The new transaction is marked open, linked to the resolved contractor and unit,
                // and saved before its Id is returned. LoadApplications matches that Id against
                // InsuredPolicyTran.IdField.
                InsuredPolicyTran transaction = (InsuredPolicyTran)DocumentFactory.CreateRecord("IDES.INSURED_POLICY_TRAN", true);
                transaction.STATUS.Value = TransactionOpenStatus;
                transaction.Contractor = contractor;
                transaction.ContractSubjectUnit = unit;

                using (new SessionScope())
                {
                    Session.SaveDynamicRecord(transaction);
                }

                // Guid.Parse throws FormatException if the saved Id is not a GUID string. The
                // catch below turns that into an Error result.
                Transaction result = new Transaction
                {
                    Id = Guid.Parse(transaction.Id)
                };

                return result;
            }
            catch (Exception ex)
            {
                Logger.Info(ex.ToString(), "ApplicationsService", LogLevel.Error);

                var res = new Transaction
                {
                    Error = ex.Message
                };

                return res;
            }
        }

        /// <summary>
        /// Wraps one application so that its category code can be compared by a method passed to
        /// FirstOrDefault. string.Equals here is an ordinal, case-sensitive comparison.
        /// </summary>
        private sealed class ApplicationHolder
        {
            public Application application;

            internal bool MatchesPolicyCategory(PolicyCategory cat) => string.Equals(cat.CODE.Value, application.DMS_POLICY_CATEGORY);
        }

        /// <summary>
        /// Прием заявок
        /// </summary>
        public Result LoadApplications(RENVIFEN.Server.Services.Applications.Applications applications)
        {
            // Any exception is logged and returned as a Result with Code 1 and the message. A
            // default Result means success. process.Execute runs once per group, so groups
            // finished before a failure have already been executed when the error is returned.
            try
            {
                // A missing or empty list is rejected before any database lookup.
                if (applications.PolicyApplications == null || applications.PolicyApplications.Count == 0)
                {
                    throw new OperationException("Отсутствуют заявки для загрузки");
                }

                ExpireRequest transactionRequest = new ExpireRequest();

                // The transaction must have the given id, must not be closed, and must still have
                // the open status written by GetTransaction.
                transactionRequest.Add(new Criterion(InsuredPolicyTran.IdField, new Value(applications.TransactionId)));

                transactionRequest.Add(new Criterion(InsuredPolicyTran.ClosedField, new Value(false)));

                transactionRequest.Add(new Criterion(InsuredPolicyTran.StatusField, new Value(TransactionOpenStatus)));

                DirectionQuery catalog = new DirectionQuery("IDES.INSURED_POLICY_TRAN", transactionRequest);
                catalog.Top = 1;
                catalog.IsolationLevel = IsolationLevel.ReadUncommitted;

                // The filter loads the contractor and the contract subject unit. Both are attached
                // to every InsurerPolicy built below.
                QueryFilter transactionFilter = new QueryFilter();
                transactionFilter.Add(InsuredPolicyTran.ContractorField);
                transactionFilter.Add(InsuredPolicyTran.ContractSubjectUnitField);
                catalog.Filter = transactionFilter;

                ProcessParams transactions;

                using (new SessionScope())
                {
                    transactions = catalog.Execute();
                }

                // Only the zero case needs a check, since Top = 1 returns at most one row.
                if (transactions.Count == 0)
                {
                    throw new OperationException("Транзакция импорта полисов не найдена в БД.");
                }

                InsuredPolicyTran transaction = (InsuredPolicyTran)transactions[0];

                // All policy categories are read once, with their Code field, and reused for every
                // application.
                DirectionQuery ps = new DirectionQuery("IDES.POLICY_CATEGORY");

                ps.Filter = new QueryFilter(PolicyCategory.CodeField);

                ps.IsolationLevel = IsolationLevel.ReadUncommitted;

                ProcessParams c = ps.Execute();

                // This single process collects the new records and executes them group by group.
                Process process = new Process("BLANK_PROCESS");

                process.EnableLogging = true;

                process.HasClientData = true;

                // Applications are grouped by surname, first name, patronymic, birthday and sex,
                // so one person's applications share one Insured record. Example: two applications
                // for the same person with different addresses form one group. That group does one
                // Insured lookup and creates two InsurerPolicy records numbered 1 and 2.
                var groups = applications.PolicyApplications.Cast<Application>().GroupBy(app => new
                {
                    app.FAM,
                    app.IM,
                    app.OT,
                    app.BIRTHDAY,
                    SEX = (int)app.SEX
                });

                foreach (var group in groups)
                {
                    // The lookup for an existing insured matches name and birthday but not sex,
                    // and the first row found is reused.
                    ExpireRequest insuredRequest = new ExpireRequest();
                    insuredRequest.Add(new Criterion(Insured.FAMField, new Value(group.Key.FAM)));
                    insuredRequest.Add(new Criterion(Insured.IMField, new Value(group.Key.IM)));
                    insuredRequest.Add(new Criterion(Insured.OTField, new Value(group.Key.OT)));
                    insuredRequest.Add(new Criterion(Insured.BIRTHDAYField, new Value(group.Key.BIRTHDAY)));

                    DirectionQuery selectInd = new DirectionQuery("IDES.INSURED", insuredRequest);
                    selectInd.Top = 1;
                    selectInd.IsolationLevel = IsolationLevel.ReadUncommitted;

                    ProcessParams result;

                    using (new SessionScope())
                    {
                        result = selectInd.Execute();
                    }

                    Insured wFirst = (Insured)result.FirstOrDefault();

                    // When no insured exists, a new one is built from the group key, including
                    // sex, and queued in the process.
                    if (wFirst == null)
                    {
                        wFirst = (Insured)transaction.Factory.CreateDynamicRecord("IDES.INSURED", true);
                        wFirst.FAM.Value = group.Key.FAM;
                        wFirst.IM.Value = group.Key.IM;
                        wFirst.OT.Value = group.Key.OT;
                        wFirst.BIRTHDAY.Value = group.Key.BIRTHDAY;
                        wFirst.SEX.Value = group.Key.SEX;
                        process.Add(wFirst.Record);
                    }

                    // cnt numbers policies within one group, starting at 1 and restarting for each
                    // person.
                    int cnt = 1;

                    //3.2.	Контроллер переходит на следующий элемент <Policy> /<PolicyApplications> и выполняет п. 3.1
                    foreach (var policyApp in group)
                    {
                        // Each application gets its own new address record, even if its fields
                        // repeat those of another application.
                        ApplicationHolder anon = new ApplicationHolder();
                        anon.application = policyApp;

                        // 3.2.1.	Формирует запись адреса IDES.ADDRESS
                        Address address = (Address)transaction.Factory.CreateDynamicRecord("IDES.ADDRESS", true);
                        address.HOUSE.Value = anon.application.HOUSE;
                        address.FLAT.Value = anon.application.FLAT;
                        address.CITY.Value = anon.application.CITY;
                        address.STREET.Value = anon.application.STREET;
                        address.NAS_P.Value = anon.application.NAS_P;
                        address.ZIP.Value = anon.application.ZIP;

                        process.Add(address.Record);

                        // 3.2.2.	Формирует запись справочника InsurerPolicy

                        InsurerPolicy ins = (InsurerPolicy)transaction.Factory.CreateDynamicRecord("IDES.INSURER_POLICY", true);
                        ins.DATE_B.Value = anon.application.DATE_B;

                        // Optional dates are copied only when present. Otherwise the field keeps
                        // whatever the factory set.
                        if (anon.application.DATE_E != null)
                        {
                            ins.DATE_E.Value = anon.application.DATE_E.Value;
                        }

                        ins.FAM.Value = anon.application.FAM;
                        ins.IM.Value = anon.application.IM;
                        ins.OT.Value = anon.application.OT;
                        ins.BIRTHDAY.Value = anon.application.BIRTHDAY;
                        ins.SNILS.Value = anon.application.SNILS;
                        ins.INN.Value = anon.application.INN;
                        ins.DOC_S.Value = anon.application.DOC_S;
                        ins.DOC_N.Value = anon.application.DOC_N;

                        if (anon.application.DOC_DATE_B != null)
                        {
                            ins.DOC_DATE_B.Value = anon.application.DOC_DATE_B.Value;
                        }

                        if (anon.application.DOC_DATE_E != null)
                        {
                            ins.DOC_DATE_E.Value = anon.application.DOC_DATE_E.Value;
                        }

                        ins.ISSUER.Value = anon.application.ISSUER;
                        ins.BIRTH_PLACE.Value = anon.application.BIRTH_PLACE;
                        // Sex comes from the group key, which is the int cast of the application's
                        // SEX.
                        ins.SEX.Value = group.Key.SEX;
                        ins.OMS_POLICY.Value = anon.application.OMS_POLICY;
                        ins.KORPUS.Value = anon.application.KORPUS;
                        ins.CEH.Value = anon.application.CEH;
                        ins.TAB.Value = anon.application.TAB;
                        // The post-increment gives this policy the current number and advances cnt
                        // for the next application of the same person.
                        ins.NOMER.Value = cnt++;
                        ins.COUNTRY.Value = anon.application.COUNTRY;
                        ins.REGION.Value = anon.application.REGION;
                        ins.STREET_TYPE.Value = anon.application.STREET_TYPE;

                        // Each policy links to its own address as the legal address, to the found
                        // or new insured, and to the transaction's contractor and unit.
                        ins.SetAddressLegal(address);
                        ins.SetInsured(wFirst);
                        ins.SetContractor(transaction.Contractor);
                        ins.SetContractSubjectUnit(transaction.ContractSubjectUnit);
                        ins.Transaction = transaction;

                        // If no loaded category has a matching code, FirstOrDefault yields null,
                        // and that null is passed to SetPolicyCategory.
                        if (!anon.application.DMS_POLICY_CATEGORY.IsNullOrEmpty())
                        {
                            // Доп проверка ПФО
                            ins.SetPolicyCategory(c.Cast<PolicyCategory>().FirstOrDefault(anon.MatchesPolicyCategory));
                        }

                        // Доп проверка на гражданство
                        if (!anon.application.OKSM.IsNullOrEmpty())
                        {
                            // The citizenship is resolved through the factory by the application's
                            // OKSM code in IDES.O001_OKSM and cast to Oksm.
                            ins.Citizenship = (Oksm)transaction.Factory.SelectScalar("IDES.O001_OKSM", anon.application.OKSM);
                        }

                        ins.DOC_T.Value = anon.application.DOC_T;
                        // PublicOfficial is stored as the integer value of its enum.
                        ins.PUBLIC_OFFICIAL.Value = (int)anon.application.PublicOfficial;

                        process.Add(ins.Record);
                    }

                    // Execution happens after each group, so the insured and all of its policies
                    // are processed together before the next person.
                    process.Execute();
                }

                // Success is a Result with no code or message set.
                return new Result();
            }
            catch (Exception ex)
            {
                Logger.Info(ex.ToString(), "ApplicationsService", LogLevel.Error);

                Result r = new Result
                {
                    Code = 1,
                    Message = ex.Message
                };

                return r;
            }
        }
    }
}
