/*
 * Builds the IDES contract menus and handles the processes behind them. RegisterDictionaries adds
 * navigator entries for the IDES.CONTRACT_SUBJECT and IDES.LPU_CONTRACT lists, some filtered by
 * today's date. GetCommandRoutes and GetExtraCommandRoutes declare which process names and entity
 * classes the module intercepts. ExecuteProcess branches on those names: the policy commands
 * change personal sums or the program set of the selected policies, and COMMAND_OPEN_FORM picks a
 * form template by the entity class of the process object, prepares related data, binds the form
 * and returns it to the process. DefineCommands offers the policy commands under the same names
 * GetCommandRoutes registers, so the two lists must change together. HandleStepResult acts after
 * COMMAND_CREATE.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Common;
using VCLib.Client;
using System.Windows.Forms;
using System.Collections;
using VCLib.WinForms.Controls;
using GEst.Common;
using GEst.Expression;
using IDES.Entities;
using Ides.Forms;
using Insurance.Contracts.Forms;
using Pages;

/// <summary>
/// Процессы интерфейса
/// </summary>
namespace Ides.Contracts
{
    using InsurancePolicy = global::Ides.Contracts.ContractSubjectColumns;
    using ContractSubjectBase = global::Ides.Contracts.ContractSubjectColumns;
    using ContractModel = global::Ides.Contracts.JurContractColumns;
    using AddressRecord = global::Ides.Contracts.ContractorColumns;
    using CONTRACT_PROGRAM = global::Ides.Contracts.ContractProgramColumns;
    using LPU_CONTRACT = global::Ides.Contracts.LpuContractColumns;
    using AGREEMENT = global::Ides.Contracts.AgreementColumns;
    using AGREEMENT_LINK_CONTRACT_PROGRAM = global::Ides.Contracts.AgreementProgramColumns;
    using PaymentRecord = global::Ides.Contracts.PaymentColumns;
    using TrusteeRecord = global::Ides.Contracts.ScheduledPaymentColumns;
    using PaymentListRecord = global::Ides.Contracts.PaymentScheduleColumns;
    using POLICY = global::Policies.Policy2;
    using LexemCodes = global::App.ContractSubjects.ContractSubjectUnit;
    using TRUSTEE_PAYMENT = global::Ides.Trustee.TrusteePayment;
    using Database = global::VCLib.Client.Database;
    using ContractSubjectEntity = global::Contracts.Subjects.ContractSubject;
    using JurContractEntity = global::Contracts3.JurContract;
    using ContractorEntity = global::Contractors2.Contractor;
    using AgreementEntity = global::Ides.Agreements.Agreement2;
    using PaymentEntity = global::Payments.Payment;
    using ContractProgramForm = global::ContractProgramForms.ContractProgramForm;
    using ContractProgramMovementForm = global::ContractProgramMovement.ContractProgramMovementForm;
    using ProgramInfoForm = global::ProgramInfo.ProgramInfoForm;
    public partial class ContractCommands : ClientModule, ICommandHandler
    {
        public static bool IsJurContractModuleEnabled()
        {
            // Asks the client context whether the module registered as "JurContractClientModule"
            // under "IDES" is active, returning the platform's answer unchanged.
            return WinClientContext.IsModuleActive(WinClientContext.GetModule("IDES", "JurContractClientModule"));
        }

        /// <summary>
        /// Построение содержимого синхронного меню навигатора
        /// </summary>
        /// <param name="group">Группа меню навигатора</param>
        /// <param name="parameters">Параметры выполнения процесса</param>
        public override void RegisterDictionaries(ItemGroup group, Hashtable parameters)
        {

            // The Hashtable indexer yields null for a missing key, so the flag is true only when
            // the caller passed a non-null "PrintPolicyList" value.
            printPolicyListRequested = (parameters["PrintPolicyList"] != null);

            // Each CreateMenuItem call starts a separate menu block. The first block holds the two
            // unfiltered lists, the second the contract-subject filters, and the third the LPU
            // contract filters.
            ItemGroup mi = group.CreateMenuItem("");

            DictionaryItem nfm = new DictionaryItem();
            nfm.Caption = "Договора ДМС";
            nfm.EntityName = "IDES.CONTRACT_SUBJECT";
            nfm.FilterColumnAlias = "jc";
            nfm.AbbrColumnAlias = "COLOR_TYPE";
            nfm.EnabledByDefault = false;
            // Non-admin users get the current user's department-branch expression as the whole
            // filter, so they only see rows matching it; admins get no filter at all.
            if (!WinClientContext.IsUserAdmin())
                nfm.FilterExpression = WinClientContext.CurrentUserDepBrnch;

            mi.Add(new ItemEntry(nfm.CreateMenuItem()));

            nfm = new DictionaryItem();
            nfm.Caption = "Договора ЛПУ";
            nfm.EntityName = "IDES.LPU_CONTRACT";
            nfm.EnabledByDefault = false;
            mi.Add(new ItemEntry(nfm.CreateMenuItem()));

            //Фильтры для договоров ДМС
            mi = group.CreateMenuItem("");

            //Действующие
            nfm = new DictionaryItem();
            nfm.Caption = "Действующие";
            nfm.EntityName = "IDES.CONTRACT_SUBJECT";
            nfm.EnabledByDefault = false;
            nfm.AbbrColumnAlias = "CASH_TYPES";
            DataSession huge1 = new DataSession();
            // The date is read once, while this menu is built, and stored as a constant in the
            // filter, so these entries compare against the day the menu was registered. The active
            // filter requires BEGIN_DATE on or before that day and END_DATE on or after it.
            huge1.Add(new CompareCondition(ContractSubjectBase.BEGIN_DATE, new ConstantValue(DateTime.Now.Date), CompareOp.LessOrEqual));
            huge1.Add(new CompareCondition(InsurancePolicy.END_DATE, new ConstantValue(DateTime.Now.Date), CompareOp.GreaterOrEqual));
            // The branch restriction is added to the same session as the date conditions, so
            // non-admin users see only active rows of their own department-branch.
            if (!WinClientContext.IsUserAdmin())
                huge1.Add(WinClientContext.CurrentUserDepBrnch);
            nfm.FilterExpression = huge1;
            nfm.FilterColumnAlias = "jc";

            mi.Add(new ItemEntry(nfm.CreateMenuItem()));
            //Истекшие
            nfm = new DictionaryItem();
            nfm.Caption = "Истекшие";
            nfm.EntityName = "IDES.CONTRACT_SUBJECT";
            nfm.EnabledByDefault = false;
            nfm.FilterColumnAlias = "jc";

            huge1 = new DataSession();
            // The expired filter is the inverse of the active one: the Or group matches a row
            // whose BEGIN_DATE is later than today or whose END_DATE is earlier. Nesting the group
            // in huge1 lets the branch condition sit beside it rather than inside it, so the
            // restriction is not just another alternative.
            DataSession path1 = new DataSession(GroupOperator.Or);
            path1.Add(new CompareCondition(ContractSubjectBase.BEGIN_DATE, new ConstantValue(DateTime.Now.Date), CompareOp.Greater));
            path1.Add(new CompareCondition(InsurancePolicy.END_DATE, new ConstantValue(DateTime.Now.Date), CompareOp.Less));
            huge1.Add(path1);
            if (!WinClientContext.IsUserAdmin())
                huge1.Add(WinClientContext.CurrentUserDepBrnch);
            nfm.FilterExpression = huge1;
            mi.Add(new ItemEntry(nfm.CreateMenuItem()));

            //Фильтры для договоров ЛПУ
            mi = group.CreateMenuItem("");

            nfm = new DictionaryItem();
            nfm.Caption = "Действующие";
            nfm.EntityName = "IDES.LPU_CONTRACT";
            nfm.EnabledByDefault = false;
            DataSession huge2 = new DataSession();
            // LPU filters carry no department-branch restriction for any user. An LPU contract is
            // active only when it is signed and today lies between CONTRACT_BEGIN_DATE and
            // CONTRACT_CLOSE_DATE inclusive.
            huge2.Add(new EqualCondition(new Path(LPU_CONTRACT.CONTRACT_SIGNED), new ConstantValue(true)));
            huge2.Add(new CompareCondition(new Path(LPU_CONTRACT.CONTRACT_BEGIN_DATE), new ConstantValue(DateTime.Now.Date), CompareOp.LessOrEqual));
            huge2.Add(new CompareCondition(new Path(LPU_CONTRACT.CONTRACT_CLOSE_DATE), new ConstantValue(DateTime.Now.Date), CompareOp.GreaterOrEqual));
            nfm.FilterExpression = huge2;

            mi.Add(new ItemEntry(nfm.CreateMenuItem()));

            nfm = new DictionaryItem();
            nfm.Caption = "Истекшие";
            nfm.EntityName = "IDES.LPU_CONTRACT";
            nfm.EnabledByDefault = false;
            // The expired LPU filter uses GroupOperator.Or, so any one condition suffices. For
            // example, a signed contract whose close date was yesterday fails the active filter on
            // the third condition and matches here on that same condition.
            DataSession huge3 = new DataSession(GroupOperator.Or);
            huge3.Add(new EqualCondition(new Path(LPU_CONTRACT.CONTRACT_SIGNED), new ConstantValue(false)));
            huge3.Add(new CompareCondition(new Path(LPU_CONTRACT.CONTRACT_BEGIN_DATE), new ConstantValue(DateTime.Now.Date), CompareOp.Greater));
            huge3.Add(new CompareCondition(new Path(LPU_CONTRACT.CONTRACT_CLOSE_DATE), new ConstantValue(DateTime.Now.Date), CompareOp.Less));
            nfm.FilterExpression = huge3;
            mi.Add(new ItemEntry(nfm.CreateMenuItem()));

            // Registers CommandPage as the page type for the IDES.LPU_CONTRACT entity.
            ClientModule.RegisterPage("IDES.LPU_CONTRACT", typeof(CommandPage));
        }

        /// <summary>
        /// Список обработчиков
        /// </summary>
        /// <returns>Список обработчиков</returns>
        /// <remarks>Определяются обработчики, вызываемые перед выполнением собственно
        /// процесса редактирования</remarks>
        public override List<EventTargets> GetCommandRoutes()
        {
            // обработчики по-умолчанию
            List<EventTargets> target = base.GetCommandRoutes();

            // The five IDES.POLICY entries use the same process names that DefineCommands places
            // in the policy menu and that ExecuteProcess branches on. A name added in one of these
            // places without the others is never routed or never handled.
            target.Add(new EventTargets("SetAllUsingSumTypeProcess", "IDES.POLICY"));
            target.Add(new EventTargets("SetSelectiveUsingSumTypeProcess", "IDES.POLICY"));
            target.Add(new EventTargets("AddPolicySumProgramsProcess", "IDES.POLICY"));
            target.Add(new EventTargets("DelPolicySumProgramsProcess", "IDES.POLICY"));
            target.Add(new EventTargets("ModifyPersonalSumAmount", "IDES.POLICY"));
            // Every entity class routed for COMMAND_OPEN_FORM needs a matching case in the switch
            // inside ExecuteProcess. Otherwise no form template is chosen and the process returns
            // without a form.
            target.Add(new EventTargets("COMMAND_OPEN_FORM", "IDES.JUR_CONTRACT"));
            target.Add(new EventTargets("COMMAND_OPEN_FORM", "IDES.CONTRACT_SUBJECT"));
            target.Add(new EventTargets("COMMAND_OPEN_FORM", "IDES.CONTRACT_PROGRAM"));
            target.Add(new EventTargets("COMMAND_OPEN_FORM", "IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT"));
            target.Add(new EventTargets("COMMAND_OPEN_FORM", "IDES.AGREEMENT"));
            target.Add(new EventTargets("COMMAND_OPEN_FORM", "IDES.AGREEMENT_LINK_CONTRACT_PROGRAM"));
            target.Add(new EventTargets("COMMAND_OPEN_FORM", "IDES.CONTRACT_SUBJECT_UNIT"));
            target.Add(new EventTargets("COMMAND_OPEN_FORM", "IDES.PAYMENT_SCHEDULE"));
            target.Add(new EventTargets("COMMAND_OPEN_FORM", "IDES.SCHEDULED_PAYMENT"));
            target.Add(new EventTargets("COMMAND_OPEN_FORM", "IDES.PAYMENT"));
            target.Add(new EventTargets("COMMAND_OPEN_FORM", "IDES.TRUSTEE_PAYMENT"));
            target.Add(new EventTargets("COMMAND_OPEN_FORM", "IDES.CONTRACT_PROGRAM_MOVEMENT"));
            target.Add(new EventTargets("COMMAND_OPEN_FORM", "IDES.LPU_CONTRACT"));
            target.Add(new EventTargets("COMMAND_OPEN_FORM", "IDES.INSURED_POLICY_TRAN"));
            target.Add(new EventTargets("COMMAND_OPEN_FORM", "IDES.INSURER_POLICY"));
            target.Add(new EventTargets("COMMAND_OPEN_FORM", "IDES.CONTRACT_SUBJ_ADDINFO"));
            target.Add(new EventTargets("COMMAND_OPEN_FORM", "IDES.PROGRAM_INFO"));

            return target;
        }

        /// <summary>
        /// Список обработчиков
        /// </summary>
        /// <returns>Список обработчиков</returns>
        /// <remarks>Определяются обработчики, вызываемые после выполнения собственно
        /// процесса редактирования</remarks>
        public override List<EventTargets> GetExtraCommandRoutes()
        {
            // обработчики по-умолчанию
            List<EventTargets> target = base.GetExtraCommandRoutes();

            // A null entity name is passed here, and HandleStepResult narrows COMMAND_CREATE by
            // checking the process object string itself.
            target.Add(new EventTargets("COMMAND_CREATE", null));
            return target;
        }

        /// <summary>
        /// Перед открытием формы редактирования объекта
        /// </summary>
        /// <param name="process">Процесс открытия</param>
        /// <param name="output">Выходные параметры открытия</param>
        public override void ExecuteProcess(VCLib.Common.Process process, VCLib.Common.ProcessOutput output)
        {
            // The process object is read once as a FormContext and reused by every branch. The
            // contract-subject branch later replaces it with the subject's contract before
            // binding.
            FormContext context = (FormContext)ClientModule.GetProcessObject(process);
            string macroCommand = ClientModule.GetProcessName(process);

            if (macroCommand == "AddPolicySumProgramsProcess")
            {
                // Returned data is switched off before the early exits, so even an empty selection
                // leaves the process without returned data.
                ClientModule.SetRetuenedData(process, false);

                // Получим идентификаторы выделенных объектов
                Guid[] policyIds = process.SelectItems<Guid>(item => ((POLICY)ClientModule.GetProcessObject(item))?.POLICY_PERSONAL_SUM?.ID ?? Guid.Empty)
                    .Where(id => id != Guid.Empty)
                    .ToArray();
                if (policyIds.Length == 0)
                    return;

                // The command is only marked as ignored once there is at least one ID to work on.
                // With nothing selected the method returns before this point and leaves the flag
                // unset.
                ClientModule.SetIgnoreCommand(process, true);

                //Подготовка выборки программ п/с
                DataSession huge = new DataSession();
                // The selection filter is made of two builders: one over CONTRACT_PROGRAM.ID
                // marked as key, and one that follows CONTRACT_SUBJECT_UNIT and then POLICY. The
                // second is restricted to equality with policyIds[0] only, so with several IDs the
                // offered programs depend on the first one.
                LexemBuilder huge1 = new LexemBuilder("IDES.CONTRACT_PROGRAM", new Path(CONTRACT_PROGRAM.ID), null);
                huge1.IsKey = true;
                huge.Add(huge1);
                huge.Add(new LexemBuilder("IDES.POLICY",
                    new Path(new EntityField[] { CONTRACT_PROGRAM.CONTRACT_SUBJECT_UNIT, LexemCodes.POLICY }),
                    new EqualCondition(POLICY.ID, new ConstantValue(policyIds[0]))));

                // форма выбора
                DictionaryItem selectItem = new DictionaryItem();
                selectItem.EntityName = "IDES.CONTRACT_PROGRAM";
                selectItem.Caption = "Выберите программы страхования для добавления";
                selectItem.FilterExpression = huge;
                selectItem.AllowEdit = false;
                SelectedGroup form = ClientForm.SelectObjects(selectItem);
                // A closed dialog (null) or an empty choice ends the command without changes.
                // Otherwise every chosen row is cast to ContractProgramEntity and its ID
                // collected.
                if ((form == null) || (form.Count <= 0))
                    return;
                // Добавлям программы страхования в п/с
                System.Guid[] programIDs = (from object obj in form select (System.Guid)((ContractProgramEntity)obj).ID).ToArray();
                // All gathered IDs are passed together with all chosen program IDs in a single
                // call.
                POLICY.ContractProg_AddPs(policyIds, programIDs);
                return;
            }
            else if (macroCommand == "DelPolicySumProgramsProcess")
            {
                // Mirrors the add branch step for step. Only the dialog caption and the final
                // ContractProg_DelPs call differ, so changes to the selection logic usually belong
                // in both branches.
                ClientModule.SetRetuenedData(process, false);

                // Получим идентификаторы выделенных объектов
                Guid[] policyIds = process.SelectItems<Guid>(item => ((POLICY)ClientModule.GetProcessObject(item))?.POLICY_PERSONAL_SUM?.ID ?? Guid.Empty)
                    .Where(id => id != Guid.Empty)
                    .ToArray();

                if (policyIds.Length == 0)
                    return;

                ClientModule.SetIgnoreCommand(process, true);

                //Подготовка выборки программ п/с
                DataSession huge = new DataSession();
                LexemBuilder huge1 = new LexemBuilder("IDES.CONTRACT_PROGRAM", new Path(CONTRACT_PROGRAM.ID), null);
                huge1.IsKey = true;
                huge.Add(huge1);
                huge.Add(new LexemBuilder("IDES.POLICY",
                    new Path(new EntityField[] { CONTRACT_PROGRAM.CONTRACT_SUBJECT_UNIT, LexemCodes.POLICY }),
                    new EqualCondition(POLICY.ID, new ConstantValue(policyIds[0]))));

                // форма выбора
                DictionaryItem selectItem = new DictionaryItem();
                selectItem.EntityName = "IDES.CONTRACT_PROGRAM";
                selectItem.Caption = "Выберите программы страхования для удаления";
                selectItem.FilterExpression = huge;
                selectItem.AllowEdit = false;
                SelectedGroup form = ClientForm.SelectObjects(selectItem);
                if ((form == null) || (form.Count <= 0))
                    return;
                // Убираем из п/с
                System.Guid[] programIDs = (from object obj in form select (System.Guid)((ContractProgramEntity)obj).ID).ToArray();
                POLICY.ContractProg_DelPs(policyIds, programIDs);
                return;
            }
            else if (macroCommand == "ModifyPersonalSumAmount")
            {
                ClientModule.SetRetuenedData(process, false);

                // Получим идентификаторы выделенных объектов
                Guid[] policyIds = process.SelectItems<Guid>(item => ((POLICY)ClientModule.GetProcessObject(item))?.POLICY_PERSONAL_SUM?.ID ?? Guid.Empty)
                    .Where(id => id != Guid.Empty)
                    .ToArray();
                if (policyIds.Length == 0)
                    return;

                ClientModule.SetIgnoreCommand(process, true);

                // The dialog asks for a decimal value. The sum is applied to all gathered IDs only
                // when ShowDialog returns true; otherwise nothing is written. The input is cast to
                // decimal, so the dialog must return a decimal.
                MessageDialog md = new MessageDialog(DataType.Decimal, "На сумму");
                if (md.ShowDialog())
                    POLICY.SetPolicySumPersonal(policyIds, (decimal)md.GetInputValue(null, null));
            }
            else
            if (macroCommand == "SetAllUsingSumTypeProcess")
            {
                // Writes 0 into the USING_SUM_TYPE meta property of the form context, the value
                // this branch pairs with "use all", and then refilters the context dynamically so
                // the change takes effect. This branch does not set the ignore flag, so the
                // command is not stopped.
                ClientModule.UpDateMetaProperty(context, POLICY.USING_SUM_TYPE, 0);
                ClientModule.ReownFilterDynamically(context);
                ClientModule.SetRetuenedData(process, false);
            }
            else
            if (macroCommand == "SetSelectiveUsingSumTypeProcess")
            {
                // Same as the previous branch, but stores 1, the value paired with "use only the
                // selected ones".
                ClientModule.UpDateMetaProperty(context, POLICY.USING_SUM_TYPE, 1);
                ClientModule.ReownFilterDynamically(context);
                ClientModule.SetRetuenedData(process, false);
            }
            else
            if (macroCommand == "COMMAND_OPEN_FORM")
            {
                // The optional "Context" parameter is read as a string and may be null. Only the
                // IDES.CONTRACT_PROGRAM case uses it.
                string code = process.GetParameterValue("Context") as string;

                FormTemplate formTemplate = null;

                //получим класс объекта формы
                string businessClass = VCLib.Common.PathOperam.GetLastColumnEntityName(ObjectInfo.GetMeta(context));

                if (businessClass != null)
                {
                    switch (businessClass)
                    {
                        case "IDES.JUR_CONTRACT":
                            formTemplate = new JurContractForm();
                            break;

                        case "IDES.CONTRACT_SUBJECT":
                            {
                                ContractSubjectEntity subject = (ContractSubjectEntity)context;

                                // A subject without a JUR_CONTRACT gets one before its form opens.
                                // The user picks a contractor. If that contractor already has a
                                // contract, the first one the query returns is linked to the
                                // subject from both sides. Otherwise a new contract is created in
                                // the subject's own session with that contractor. If the user
                                // picks no contractor, the new contract is created without one.
                                if (VCObjectFactory.IsObject(subject) && subject.JUR_CONTRACT == null)
                                {
                                    DictionaryItem contractorItem = new DictionaryItem();
                                    contractorItem.EntityName = "IDES.CONTRACTOR";
                                    ContractorEntity contractor = ClientForm.SelectObject(contractorItem) as ContractorEntity;
                                    JurContractEntity contract = null;

                                    if (contractor != null)
                                    {
                                        QueryRequest query = new QueryRequest("IDES.JUR_CONTRACT",
                                            new EqualCondition(ContractModel.CONTRACTOR, new ConstantValue((Guid)contractor.ID)));
                                        query.AddColumn(new QueryColumn(ContractModel.ID));
                                        // Only the ID column and at most one row are requested,
                                        // because the query only needs to know whether a contract
                                        // exists and which one to link.
                                        query.RowsCount = 1;
                                        SelectedGroup records = Database.SelectObjects(query);

                                        if (records != null && records.Count > 0)
                                        {
                                            contract = (JurContractEntity)records[0];
                                            subject.JUR_CONTRACT = contract;
                                            contract.CONTRACT_SUBJECTS.Add(subject);
                                        }
                                        else
                                        {
                                            contract = (JurContractEntity)subject.Session.CreateObject("IDES.JUR_CONTRACT", true);
                                            contract.CONTRACT_SUBJECTS.Add(subject);
                                            contract.CONTRACTOR = contractor;
                                        }
                                    }
                                    else
                                    {
                                        contract = (JurContractEntity)subject.Session.CreateObject("IDES.JUR_CONTRACT", true);
                                        contract.CONTRACT_SUBJECTS.Add(subject);
                                    }
                                }
                                else
                                {
                                    // A subject that already has a contract gets JUR_CONTRACT
                                    // prefetched, and the refresh request is turned off, so that
                                    // reading subject.JUR_CONTRACT below uses the loaded data.
                                    subject.Prefetch = new PrefetchList();
                                    subject.Prefetch.Add(InsurancePolicy.JUR_CONTRACT);
                                    VCObjectFactory.SetRequestRefresh(subject, false);
                                }

                                // The context is replaced here, so the template is bound to the
                                // subject's contract rather than the subject itself. The subject
                                // is passed to the form through its constructor instead.
                                context = subject.JUR_CONTRACT;
                                formTemplate = new ContractSubjectForm(subject);
                                // If a form with the same FormKey is already open, it is cast to
                                // InsurancePolicyForm and told to switch to this subject. A new
                                // template is still bound and set on the process afterwards.
                                FormTemplate openedForm = ((MainForm)ClientApplication.MainWindow).FindOpenedForm(formTemplate.FormKey);
                                if (openedForm != null)
                                    ((InsurancePolicyForm)openedForm).SetContractSubject(subject);
                            }
                            break;

                        case "IDES.CONTRACT_SUBJECT_UNIT":
                            if (VCObjectFactory.IsObject(context))
                            {
                                LexemCodes unit = (LexemCodes)context;

                                // Counts at most one aggregate row over IDES.CONTRACTOR. The
                                // filter is a subquery over IDES.CONTRACT_SUBJECT limited to this
                                // unit's own subject.
                                CountQuery departmentsQuery = new CountQuery();
                                departmentsQuery.RowsCount = 1;
                                departmentsQuery.EntityName = "IDES.CONTRACTOR";
                                departmentsQuery.Aggregate = new CountAggregate();

                                SubQuery subjectsQuery = new SubQuery();
                                subjectsQuery.EntityName = "IDES.CONTRACT_SUBJECT";

                                DataSession subjectsFilter = new DataSession();
                                // The CASE picks the contractor ID to compare with the subject
                                // contract's contractor. When NullCheckCondition on the PARENT ID
                                // path holds, it yields the PARENT's ID; otherwise it yields the
                                // row's own ID. These paths carry OuterLevel 1, unlike the
                                // left-hand path through JUR_CONTRACT.
                                CaseExpression rootContractor = new CaseExpression();
                                Path parentPath = new Path(new EntityField[] { AddressRecord.PARENT, AddressRecord.ID });
                                parentPath.OuterLevel = 1;
                                NullCheckCondition hasParent = new NullCheckCondition(parentPath, new LiteralValue(null), true);
                                Path parentIdPath = new Path(new EntityField[] { AddressRecord.PARENT, AddressRecord.ID });
                                parentIdPath.OuterLevel = 1;
                                CaseExpression whenParent = rootContractor.When(hasParent, parentIdPath);
                                Path idPath = new Path(AddressRecord.ID);
                                idPath.OuterLevel = 1;
                                CaseExpression contractorId = whenParent.Else(idPath);

                                subjectsFilter.Add(new EqualCondition(
                                    new Path(new EntityField[] { InsurancePolicy.JUR_CONTRACT, ContractModel.CONTRACTOR, AddressRecord.ID }),
                                    contractorId));
                                subjectsFilter.Add(new EqualCondition(new Path(ContractSubjectBase.ID),
                                    new ConstantValue((Guid)unit.CONTRACT_SUBJECT.ID)));
                                subjectsQuery.Filter = subjectsFilter;
                                departmentsQuery.Filter = subjectsQuery;

                                QueryResult departments = Database.Execute(departmentsQuery);
                                // The form is refused when the count is missing, or smaller than
                                // the number of the subject's UNITS whose class is
                                // IDES.CONTRACT_SUBJECT_UNIT. For example, a count of 2 against 3
                                // such units shows the message, while 3 against 2 opens the form.
                                if (departments == null || departments.Count == 0
                                    || (int)departments[0][0] < unit.CONTRACT_SUBJECT.UNITS.Count(item =>
                                        VCLib.Common.PathOperam.GetLastColumnEntityName(ObjectInfo.GetMeta((LexemCodes)item)) == "IDES.CONTRACT_SUBJECT_UNIT"))
                                {
                                    MessageBox.Show("У всех отделений контрагента уже имеются поддоговора.", "Создание поддоговора.",
                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    // This break leaves the switch with formTemplate still null,
                                    // so no form is bound. The process still gets its returned
                                    // data switched off below.
                                    break;
                                }
                            }
                            formTemplate = new ContractSubjectUnitForm();
                            break;

                        case "IDES.CONTRACT_PROGRAM":
                            // Any "Context" string that contains "dopForm" selects the additional
                            // program form. A null or different value falls through to the
                            // standard ContractProgramForm.
                            if (code != null && code.Contains("dopForm"))
                            {
                                formTemplate = new ContractProgramDopForm();
                                break;
                            }
                            formTemplate = new ContractProgramForm();
                            break;

                        case "IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT":
                            formTemplate = new ContractSubjectLpuLinkForm();
                            break;

                        case "IDES.AGREEMENT":
                            if (VCObjectFactory.IsObject(context))
                            {
                                AgreementEntity agreement = (AgreementEntity)context;

                                // The subject's agreement list and both dates are prefetched in
                                // one load, and refresh is switched off before they are read.
                                agreement.CONTRACT_SUBJECT.Prefetch = new PrefetchList();
                                agreement.CONTRACT_SUBJECT.Prefetch.Add(InsurancePolicy.AGREEMENTS);
                                agreement.CONTRACT_SUBJECT.Prefetch.Add(ContractSubjectBase.BEGIN_DATE);
                                agreement.CONTRACT_SUBJECT.Prefetch.Add(InsurancePolicy.END_DATE);
                                VCObjectFactory.SetRequestRefresh(agreement.CONTRACT_SUBJECT, false);

                                // When the subject has exactly one agreement, AGREEMENT_TYPE
                                // becomes 0 and the agreement's dates are copied from the subject.
                                // With two or more agreements only the type is set, to 1, and the
                                // dates are left as they are.
                                if (agreement.CONTRACT_SUBJECT.AGREEMENTS.Count == 1)
                                {
                                    agreement.AGREEMENT_TYPE.Value = 0;
                                    agreement.BEGIN_DATE.Value = agreement.CONTRACT_SUBJECT.BEGIN_DATE.Value;
                                    agreement.END_DATE.Value = agreement.CONTRACT_SUBJECT.END_DATE.Value;
                                }
                                else
                                {
                                    agreement.AGREEMENT_TYPE.Value = 1;
                                }
                            }
                            formTemplate = new AgreementForm();
                            break;

                        case "IDES.AGREEMENT_LINK_CONTRACT_PROGRAM":
                            // Unlike the neighbouring cases, there is no IsObject check here. The
                            // path through AGREEMENT to CONTRACT_SUBJECT is prefetched on the
                            // context directly.
                            context.Prefetch = new PrefetchList();
                            context.Prefetch.Add(new Path(new EntityField[] { AGREEMENT_LINK_CONTRACT_PROGRAM.AGREEMENT, AGREEMENT.CONTRACT_SUBJECT }));
                            VCObjectFactory.SetRequestRefresh(context, false);
                            formTemplate = new AgreementProgramForm();
                            break;

                        case "IDES.PAYMENT_SCHEDULE":
                            formTemplate = new PaymentScheduleForm();
                            break;

                        case "IDES.SCHEDULED_PAYMENT":
                            formTemplate = new ScheduledPaymentForm();
                            break;

                        case "IDES.TRUSTEE_PAYMENT":
                            formTemplate = new Payments.PaymentForm();
                            // For an existing object, the subject is copied from the TRUSTEE,
                            // PAYMENT_LIST, AGREEMENT chain, which was prefetched just before. The
                            // break skips the IsNew line, so the form is marked new only when
                            // IsObject is false.
                            if (VCObjectFactory.IsObject(context))
                            {
                                TRUSTEE_PAYMENT trustee = (TRUSTEE_PAYMENT)context;
                                trustee.Prefetch = new PrefetchList();
                                trustee.Prefetch.Add(new Path(new EntityField[] { PaymentRecord.TRUSTEE, TrusteeRecord.PAYMENT_LIST, PaymentListRecord.AGREEMENT, AGREEMENT.CONTRACT_SUBJECT }));
                                VCObjectFactory.SetRequestRefresh(trustee, false);
                                trustee.CONTRACT_SUBJECT = trustee.TRUSTEE.PAYMENT_LIST.AGREEMENT.CONTRACT_SUBJECT;
                                break;
                            }
                            ((Payments.PaymentForm)formTemplate).IsNew = true;
                            break;

                        case "IDES.PAYMENT":
                            formTemplate = new PaymentEntry.PaymentForm();
                            if (VCObjectFactory.IsObject(context))
                            {
                                PaymentEntity payment = (PaymentEntity)context;
                                payment.Prefetch = new PrefetchList();
                                payment.Prefetch.Add(new Path(new EntityField[] { PaymentRecord.TRUSTEE, TrusteeRecord.PAYMENT_LIST, PaymentListRecord.AGREEMENT, AGREEMENT.CONTRACT_SUBJECT }));
                                // Both chains are prefetched because the subject is taken from the
                                // parent payment when one exists, and from the payment's own
                                // trustee chain otherwise.
                                payment.Prefetch.Add(new Path(new EntityField[] { PaymentRecord.PARENT_PAYMENT, PaymentRecord.TRUSTEE, TrusteeRecord.PAYMENT_LIST, PaymentListRecord.AGREEMENT, AGREEMENT.CONTRACT_SUBJECT }));
                                VCObjectFactory.SetRequestRefresh(payment, false);

                                if (payment.PARENT_PAYMENT != null)
                                    payment.CONTRACT_SUBJECT = payment.PARENT_PAYMENT.TRUSTEE.PAYMENT_LIST.AGREEMENT.CONTRACT_SUBJECT;
                                else
                                    payment.CONTRACT_SUBJECT = payment.TRUSTEE.PAYMENT_LIST.AGREEMENT.CONTRACT_SUBJECT;

                                // Trustee values only fill gaps. A payment with a null SUM whose
                                // trustee has a SUM of 1500 receives 1500, while a payment that
                                // already holds 1000 keeps it. PAY_DATE follows the same rule.
                                if (payment.SUM.IsNull && !payment.TRUSTEE.SUM.IsNull)
                                    payment.SUM.Value = payment.TRUSTEE.SUM.Value;

                                if (payment.PAY_DATE.IsNull && !payment.TRUSTEE.PAY_DATE.IsNull)
                                    payment.PAY_DATE.Value = payment.TRUSTEE.PAY_DATE.Value;
                                break;
                            }
                            ((PaymentEntry.PaymentForm)formTemplate).IsNew = true;
                            break;

                        case "IDES.CONTRACT_PROGRAM_MOVEMENT":
                            formTemplate = new ContractProgramMovementForm();
                            break;

                        case "IDES.LPU_CONTRACT":
                            formTemplate = new LpuContractForm();
                            break;

                        case "IDES.INSURED_POLICY_TRAN":
                            formTemplate = new InsuredPolicyTranForm();
                            break;

                        case "IDES.INSURER_POLICY":
                            formTemplate = new InsurerPolicyForm();
                            break;

                        case "IDES.CONTRACT_SUBJ_ADDINFO":
                            formTemplate = new ContractSubjAddInfoForm();
                            break;

                        case "IDES.PROGRAM_INFO":
                            formTemplate = new ProgramInfoForm();
                            break;

                        default:
                            break;
                    }
                }

                // Binding happens after the case logic, so any prefetching, linking or context
                // replacement done above is what the form receives.
                if (formTemplate != null)
                {
                    formTemplate.Bind(context);
                    ClientModule.SetProcessForm(process, formTemplate.CreateForm());
                }
                // Runs on every COMMAND_OPEN_FORM, whether or not a form was created.
                ClientModule.SetRetuenedData(process, false);
            }
        }

        public override void HandleStepResult(HandlerResult result, VCLib.Common.Process process, VCLib.Common.ProcessOutput output)
        {
            // Reacts only to a successful COMMAND_CREATE whose process object is the string
            // "IDES.CONTRACT_SUBJ_ADDINFO". Every other result, process or class leaves the
            // process unchanged.
            if (result == HandlerResult.Success && ClientModule.GetProcessName(process) == "COMMAND_CREATE")
            {
                string controlName = ClientModule.GetProcessObject(process) as string;

                if (controlName != null && controlName == "IDES.CONTRACT_SUBJ_ADDINFO")
                {
                    // The list parameters travel as a DictionaryItem whose CustomData must hold
                    // the owning contract subject. If either is missing or of another type,
                    // nothing is supplied.
                    DictionaryItem param = process.GetParameterValue("ListFormParametersParamName") as DictionaryItem;
                    if (param != null)
                    {
                        ContractSubjectEntity cs = param.CustomData as ContractSubjectEntity;
                        if (cs != null)
                        {
                            // The new record is built by AddInfoFactory from the subject's
                            // existing ADD_INFOS collection and handed back as the process's
                            // specified data.
                            ClientModule.SetProcessSecifedData(process, AddInfoFactory.CreateNext(cs.ADD_INFOS));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Команду упрвления объектом для конкретного класса
        /// </summary>
        /// <param name="group">Группа команд</param>
        /// <param name="context">Объект</param>
        /// <param name="selection">Выбранные объекты в навигаторе</param>
        /// <param name="target">Место вызова команд</param>
        public void DefineCommands(ItemGroup group, FormContext context, string selection, FormCommandTarget target)
        {
            // The same entity-name lookup used by ExecuteProcess decides which commands this
            // context gets.
            var md_01 = VCLib.Common.PathOperam.GetLastColumnEntityName(ObjectInfo.GetMeta(context));

            if (md_01 == "IDES.CONTRACT_PROGRAM_MOVEMENT"
                || md_01 == "IDES.INSURED_POLICY_TRAN"
                || md_01 == "IDES.INSURER_POLICY")
            {
                // For these three classes, delete and modify are offered only when
                // IsCustomCompliance is false. The method then returns, so these classes never get
                // the policy submenu.
                if (!WinClientContext.IsCustomCompliance)
                {
                    group.AddCommand(FormContext.COMMAND_DELETE);
                    group.AddCommand(FormContext.COMMAND_MODIFY);
                }
                return;
            }

            if (md_01 != "IDES.POLICY")
                return;

            // Only IDES.POLICY contexts reach this cast; every other class returned earlier.
            POLICY policy = (POLICY)context;

            // The submenu appears in the grid's right-button menu for every policy. Elsewhere it
            // appears only for a policy with at least one CASH_TYPES entry, so a policy with zero
            // entries gets no submenu outside that menu.
            if (target == FormCommandTarget.GridRightButtonMenu || policy.CASH_TYPES.Count > 0)
            {
                ItemGroup commands = group.CreateSubMenu("");
                // Each command ID must match a process name registered in GetCommandRoutes and
                // handled in ExecuteProcess for the command to have any effect.
                commands.AddCommand(new CommandEntry("Использовать все", "SetAllUsingSumTypeProcess"));
                commands.AddCommand(new CommandEntry("Использовать только выделенные", "SetSelectiveUsingSumTypeProcess"));
                commands.AddCommand(new CommandEntry("Добавить программы страхования", "AddPolicySumProgramsProcess"));
                commands.AddCommand(new CommandEntry("Удалить программы страхования", "DelPolicySumProgramsProcess"));
                commands.AddCommand(new CommandEntry("Изменить выделенную сумму", "ModifyPersonalSumAmount"));
            }
        }
    }
}
