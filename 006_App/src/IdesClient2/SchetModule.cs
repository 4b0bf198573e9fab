/*
 * Sets up the client side of the LPU invoice register: the navigation lists of insurance companies
 * and invoices, the commands on invoice forms, and the form that opens for each register entity.
 * RegisterDictionaries must run first, because it reads the preference flags into static fields
 * and maps the commands to this module. HandleStepResult then gets those commands back: it picks a
 * form by entity name, or goes to DoExpertise. FindOrCreateOpenSchet is shared by both paths. It
 * returns an invoice with status 1 for an insurance company and LPU, and creates one if none
 * exists. The static Session filter is built once and reused by every list.
 */
using System;
using System.Collections;
using VCLib.Common;
using VCLib.Client;
using VCLib.Entities;
using VCLib.Expressions;
using IDES.Entities;
using IDES.Client.LPUWork.Forms;
using App.Invoices;

namespace IdesClient2
{
    /// <summary>
    /// Модуль для работы ЛПУ (реестр счетов)
    /// </summary>
    public class SchetModule : ClientModule, ICommandHandler
    {
        /// <summary>
        /// Command name mapped to several register entities in RegisterDictionaries;
        /// HandleStepResult compares the incoming command against it to decide it must pick the
        /// form itself.
        /// </summary>
        private const string COMMAND_OPEN_FORM = "COMMAND_OPEN_FORM";
        /// <summary>
        /// Context tag put on the navigation lists and on forms opened from here; HandleStepResult
        /// and DefineCommands act only when a form carries this exact context, so other modules'
        /// forms of the same entities are left alone.
        /// </summary>
        private const string LpuSchetCreationCtx = "LpuSchetCreationCtx";

        /// <summary>
        /// Built lazily by Session and never reset, so its LPU filter keeps the login seen on first
        /// access for the rest of the process.
        /// </summary>
        private static DataSession cachedSession;
        /// <summary>
        /// These flags default to false and are only filled by RegisterDictionaries; DefineCommands
        /// and DoExpertise read them, so calls before registration behave as if every preference
        /// were off.
        /// </summary>
        private static bool canSendSchet;
        private static bool useModalForms;
        private static bool expertizeProcessActive;

        public static bool IsSchetEnabled()
        {
            return AssemblyLoader.IsServerAssembly("IDES", "LpuClientModule");
        }

        /// <summary>
        /// Отбор счетов текущего ЛПУ
        /// </summary>
        public static DataSession Session
        {
            get
            {
                // First read builds the filter; later reads return the same instance, which is why
                // callers clone it before adding conditions.
                if (cachedSession == null)
                {
                    DataSession session = new DataSession();
                    Lpu lpu = LoginProvider.Login.Lpu;
                    // With no LPU or an empty LPU id, no condition is added and the cached session
                    // selects invoices of every LPU.
                    if (lpu != null && !StringUtil.IsNullOrEmpty(lpu.Id))
                        session.Add(Filter.Equal(SchetEntity.LpuKeyColumn, FilterValue.Of(IdConverter.Convert(lpu.Id))));
                    cachedSession = session;
                }
                return cachedSession;
            }
        }

        public override void RegisterDictionaries(ItemGroup group, Hashtable prefs)
        {
            // Preferences are copied into static fields here so the static command handlers can
            // use them without the prefs table.
            canSendSchet = PrefsUtil.GetBool(prefs, "CanSendSchet");
            useModalForms = PrefsUtil.GetBool(prefs, "UseModalForms");
            expertizeProcessActive = PrefsUtil.GetFlag(prefs, "ExpertizeProcessActive");

            // Toolbar and menu command whose name is later routed to DoExpertise by
            // HandleStepResult.
            group.GetGroup("").AddCommand(new ProcessCommand("Ввести случай", "CreateSchetZap"), "IDES.Client",
                "IDES.Client.Resources.Input.ico", CommandPlacement.MenuAndToolbar);

            ItemGroup elem = group.GetGroup("");
            DictionaryItem schetItem = new TableBinding();
            schetItem.Caption = "Страховые";
            // Users with the RoleView privilege get the insurance company list without the
            // creation context, so HandleStepResult and DefineCommands ignore forms opened from
            // it, and the four status lists below are not created for them.
            if (!CredentialsProvider.HasPrivilege(Privileges.RoleView))
                ((TableBinding)schetItem).CreationCtx = LpuSchetCreationCtx;
            ((TableBinding)schetItem).LowestEntity = "IDES.INSURANCE_COMPANY";
            schetItem.IsHeader = false;
            elem.Add(NavigationPanel.CreateEntry(NavigationPanel.CreateProcess(schetItem)));

            elem = group.GetGroup("");
            // Owner and LPU ids are read once and shared by all status lists; each stays null when
            // there is no current insurance company or no LPU in the login.
            object ownerId = null;
            if (InsuranceCompanyProvider.Current != null)
                ownerId = EntityUtil.GetId(InsuranceCompanyProvider.Current);
            object lpuId = null;
            if (LoginProvider.Login.Lpu != null)
                lpuId = EntityUtil.GetId(LoginProvider.Login.Lpu);

            DataSession whereExpr;
            if (!CredentialsProvider.HasPrivilege(Privileges.RoleView))
            {
                schetItem = new TableBinding();
                schetItem.Caption = "Открытые";
                ((TableBinding)schetItem).CreationCtx = LpuSchetCreationCtx;
                ((TableBinding)schetItem).LowestEntity = "IDES.SCHET";
                // Cloning keeps the cached Session unchanged; adding status filters to it directly
                // would narrow every later list, and every later call to Session, to the earlier
                // statuses.
                whereExpr = (DataSession)Session.Clone();
                // The list captioned as open filters on status 1, the same status
                // FindOrCreateOpenSchet searches and assigns; the lists below use 2, 4 and 5.
                whereExpr.Add(Filter.Equal(SchetEntity.StatusColumn, EnumValue.Get(1, "IDES.SCHET", "Status")));
                whereExpr.Add(Filter.Equal(SchetEntity.OwnerColumn, FilterValue.Of(ownerId)));
                whereExpr.Add(Filter.Equal(SchetEntity.LpuColumn, FilterValue.Of(lpuId)));
                schetItem.SubstituteSearch = whereExpr;
                schetItem.IsHeader = false;
                elem.Add(NavigationPanel.CreateEntry(NavigationPanel.CreateProcess(schetItem)));
            }

            if (!CredentialsProvider.HasPrivilege(Privileges.RoleView))
            {
                schetItem = new TableBinding();
                schetItem.Caption = "Закрытые";
                ((TableBinding)schetItem).CreationCtx = LpuSchetCreationCtx;
                ((TableBinding)schetItem).LowestEntity = "IDES.SCHET";
                whereExpr = (DataSession)Session.Clone();
                whereExpr.Add(Filter.Equal(SchetEntity.StatusColumn, EnumValue.Get(2, "IDES.SCHET", "Status")));
                whereExpr.Add(Filter.Equal(SchetEntity.OwnerColumn, FilterValue.Of(ownerId)));
                whereExpr.Add(Filter.Equal(SchetEntity.LpuColumn, FilterValue.Of(lpuId)));
                schetItem.SubstituteSearch = whereExpr;
                schetItem.IsHeader = false;
                elem.Add(NavigationPanel.CreateEntry(NavigationPanel.CreateProcess(schetItem)));
            }

            if (!CredentialsProvider.HasPrivilege(Privileges.RoleView))
            {
                schetItem = new TableBinding();
                schetItem.Caption = "В обработке";
                ((TableBinding)schetItem).CreationCtx = LpuSchetCreationCtx;
                ((TableBinding)schetItem).LowestEntity = "IDES.SCHET";
                schetItem.IsHeader = false;
                whereExpr = (DataSession)Session.Clone();
                whereExpr.Add(Filter.Equal(SchetEntity.StatusColumn, EnumValue.Get(4, "IDES.SCHET", "Status")));
                whereExpr.Add(Filter.Equal(SchetEntity.OwnerColumn, FilterValue.Of(ownerId)));
                whereExpr.Add(Filter.Equal(SchetEntity.LpuColumn, FilterValue.Of(lpuId)));
                schetItem.SubstituteSearch = whereExpr;
                elem.Add(NavigationPanel.CreateEntry(NavigationPanel.CreateProcess(schetItem)));
            }

            if (!CredentialsProvider.HasPrivilege(Privileges.RoleView))
            {
                schetItem = new TableBinding();
                schetItem.Caption = "Принятые";
                ((TableBinding)schetItem).LowestEntity = "IDES.SCHET";
                ((TableBinding)schetItem).CreationCtx = LpuSchetCreationCtx;
                schetItem.IsHeader = false;
                whereExpr = (DataSession)Session.Clone();
                whereExpr.Add(Filter.Equal(SchetEntity.StatusColumn, EnumValue.Get(5, "IDES.SCHET", "Status")));
                whereExpr.Add(Filter.Equal(SchetEntity.OwnerColumn, FilterValue.Of(ownerId)));
                whereExpr.Add(Filter.Equal(SchetEntity.LpuColumn, FilterValue.Of(lpuId)));
                schetItem.SubstituteSearch = whereExpr;
                elem.Add(NavigationPanel.CreateEntry(NavigationPanel.CreateProcess(schetItem)));
            }

            // Each mapping routes an execute action, either global (null entity) or for the named
            // entity, back to this module, where HandleStepResult dispatches by command name.
            ClientApp.AddMappingAction(Meta.AppAction_Execute, "CreateSchetZap", null, this);
            ClientApp.AddMappingAction(Meta.AppAction_Execute, "DoExpertise", "IDES.SCHET", this);
            ClientApp.AddMappingAction(Meta.AppAction_Execute, "OpenReestrAct", "IDES.SCHET", this);
            ClientApp.AddMappingAction(Meta.AppAction_Execute, "Delete", "IDES.SCHET", this);

            // Every entity mapped here reaches the COMMAND_OPEN_FORM branch of HandleStepResult,
            // but only some have a form chosen there; for the rest the command is still marked
            // unfinished with no form shown.
            ClientApp.AddMappingAction(Meta.AppAction_Execute, COMMAND_OPEN_FORM, "IDES.SCHET", this);
            ClientApp.AddMappingAction(Meta.AppAction_Execute, COMMAND_OPEN_FORM, "IDES.INSURANCE_COMPANY", this);
            ClientApp.AddMappingAction(Meta.AppAction_Execute, COMMAND_OPEN_FORM, "IDES.SCHET_ZAP", this);
            ClientApp.AddMappingAction(Meta.AppAction_Execute, COMMAND_OPEN_FORM, "IDES.SCHET_SLUCH", this);
            ClientApp.AddMappingAction(Meta.AppAction_Execute, COMMAND_OPEN_FORM, "IDES.LPU_PRICE_RECORD", this);
            ClientApp.AddMappingAction(Meta.AppAction_Execute, COMMAND_OPEN_FORM, "IDES.LPU_DOCTOR", this);
            ClientApp.AddMappingAction(Meta.AppAction_Execute, COMMAND_OPEN_FORM, "IDES.SCHET_ACT", this);
            ClientApp.AddMappingAction(Meta.AppAction_Execute, COMMAND_OPEN_FORM, "IDES.LPU_NURSE", this);

            // Registers the same entity names as controlled by this module for the open-form
            // command; price records and acts are mapped above but not registered here.
            ClientApp.AddControlEntity(Meta.AppAction_Execute, COMMAND_OPEN_FORM, "IDES.SCHET", this);
            ClientApp.AddControlEntity(Meta.AppAction_Execute, COMMAND_OPEN_FORM, "IDES.INSURANCE_COMPANY", this);
            ClientApp.AddControlEntity(Meta.AppAction_Execute, COMMAND_OPEN_FORM, "IDES.SCHET_ZAP", this);
            ClientApp.AddControlEntity(Meta.AppAction_Execute, COMMAND_OPEN_FORM, "IDES.SCHET_SLUCH", this);
            ClientApp.AddControlEntity(Meta.AppAction_Execute, COMMAND_OPEN_FORM, "IDES.LPU_DOCTOR", this);
            ClientApp.AddControlEntity(Meta.AppAction_Execute, COMMAND_OPEN_FORM, "IDES.LPU_NURSE", this);
        }

        /// <summary>
        /// Выполнение команды
        /// </summary>
        /// <param name="state">состояние команды</param>
        /// <param name="cmd">команда</param>
        /// <param name="output">аргументы команды</param>
        public override void HandleStepResult(VCLib.Client.CommandStage state, Process cmd, ProcessOutput output)
        {
            // Only the Executing stage is handled; every other stage, and any other command, falls
            // through with no effect.
            if (state == VCLib.Client.CommandStage.Executing && StringUtil.Equals(ProcessUtil.GetCommand(cmd), COMMAND_OPEN_FORM))
            {
                string context = ProcessUtil.GetProperty(cmd, "Context") as string;
                // Both checks must pass: the object has to be a FormContext and the context must
                // be LpuSchetCreationCtx, otherwise the command is left to its default handling.
                if (ProcessUtil.GetObject(cmd) is FormContext &&
                    StringUtil.Equals(context, LpuSchetCreationCtx))
                {
                    FormContext entity = (FormContext)ProcessUtil.GetObject(cmd);

                    FormTemplate lf = null;
                    // ForceModal and Owner are read as plain objects; a missing ForceModal is
                    // treated as true by the casts below.
                    object objForceModal = ProcessUtil.GetParameter(cmd, "ForceModal");
                    object owner = ProcessUtil.GetArgument(cmd, "Owner");
                    string entityName = Meta.GetEntityName(entity);
                    if (StringUtil.Equals(entityName, "IDES.INSURANCE_COMPANY"))
                    {
                        InsuranceCompany insCompany = (InsuranceCompany)entity;
                        // A phantom insurance company gets no form at all; a saved one opens its
                        // invoice with status 1, found or newly created, instead of a form of its
                        // own, so lf stays null on this path.
                        if (!entity.IsPhantom)
                        {
                            SchetEntity schet = FindOrCreateOpenSchet(insCompany);
                            if (schet != null)
                                RequestUtil.OpenCommand(schet, (bool)(objForceModal ?? true), context, null);
                        }
                    }
                    else if (StringUtil.Equals(entityName, "IDES.SCHET"))
                        lf = new SchetActListForm();
                    else if (StringUtil.Equals(entityName, "IDES.SCHET_ZAP"))
                        lf = new SchetZapListForm();
                    else if (StringUtil.Equals(entityName, "IDES.SCHET_SLUCH"))
                    {
                        SchetSluch schSluch = (SchetSluch)entity;
                        // The load field list names the chain SchetZap, Schet, LPU that the
                        // condition below reads through.
                        schSluch.LoadFields = new FieldList();
                        schSluch.LoadFields.AddRange(FieldList.Of(new EntityField[]
                            { SchetSluch.SchetZapField, SchetZap.SchetField, SchetEntity.LpuColumn }));
                        schSluch.ReadOnly = false;
                        // With no LPU on the parent invoice, no form is chosen and the command
                        // just ends unfinished.
                        if (schSluch.SchetZap.Schet.Lpu != null)
                        {
                            // With ForceModal missing and no Owner, null ?? true gives true and
                            // the list form opens; only an explicit false with no Owner gets the
                            // single-case form, which is made read-only when it is an InvoiceForm.
                            if ((bool)(objForceModal ?? true) || owner != null)
                                lf = new SchetSluchListForm();
                            else
                            {
                                lf = new SchetSluchForm();
                                InvoiceForm invoiceForm = lf as InvoiceForm;
                                if (invoiceForm != null)
                                    invoiceForm.Editable = false;
                            }
                        }
                    }
                    else if (StringUtil.Equals(entityName, "IDES.LPU_DOCTOR"))
                    {
                        MoDoctor moDoctor = (MoDoctor)entity;
                        // Only new doctors are handled: they are bound to the login's LPU before
                        // the list form opens, and saved doctors get no form here. The nurse
                        // branch below follows the same rule.
                        if (moDoctor.IsPhantom)
                        {
                            moDoctor.SetLpuId(LoginProvider.Login.Lpu);
                            lf = new MoDoctorListForm();
                        }
                    }
                    else if (StringUtil.Equals(entityName, "IDES.LPU_NURSE"))
                    {
                        LpuNurseModel medSister = (LpuNurseModel)entity;
                        if (medSister.IsPhantom)
                        {
                            medSister.SetLpuId(LoginProvider.Login.Lpu);
                            lf = new MoMedSisterListForm();
                        }
                    }
                    // The chosen form gets the entity and runs, and its return value becomes the
                    // command result.
                    if (lf != null)
                    {
                        lf.SetObject(entity);
                        ProcessUtil.SetResult(cmd, lf.Execute());
                    }
                    // Marked unfinished on every path through this branch, including those that
                    // chose no form.
                    ProcessUtil.SetFinished(cmd, false);
                }
            }
            else if (state == VCLib.Client.CommandStage.Executing && (StringUtil.Equals(ProcessUtil.GetCommand(cmd), "CreateSchetZap") || StringUtil.Equals(ProcessUtil.GetCommand(cmd), "DoExpertise")))
                DoExpertise(cmd);
        }

        public void DefineCommands(ItemGroup commands, FormContext entity, string context, FormCommandTarget target)
        {
            // Any dictionary entity opened in the creation context gets edit and delete; invoices
            // then get the further commands below.
            if (entity is DictionaryEntity && StringUtil.Equals(context, LpuSchetCreationCtx))
            {
                commands.AddCommand(FormContext.EditCommand);
                commands.AddCommand(FormContext.DeleteCommand);
            }
            SchetEntity schet = entity as SchetEntity;
            if (schet != null && StringUtil.Equals(context, LpuSchetCreationCtx))
            {
                // List views get delete, the expertise command when the preference is on, and the
                // open-act menu item, whatever the invoice's status.
                if (target == FormCommandTarget.List)
                {
                    commands.AddCommand(CommandItem.FromTemplate(FormContext.DeleteCommand, "COMMAND_DELETE", CommandKind.Action),
                        "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);
                    if (expertizeProcessActive)
                        commands.AddCommand(new CommandItem("Провести экспертизу", "DoExpertise"), "IDES.Client", "IDES.Client.Resources.next2.ico");
                    commands.AddMenuCommand(new CommandItem("Открыть акт", "OpenReestrAct"), null, null);
                    return;
                }
                // On a single invoice, statuses 1 and 2 allow only deletion; status 4 allows
                // expertise and the act; any other status, such as 5, adds nothing beyond the
                // dictionary commands.
                int status = schet.Status.Value;
                if (status == 1 || status == 2)
                {
                    commands.AddCommand(CommandItem.FromTemplate(FormContext.DeleteCommand, "COMMAND_DELETE", CommandKind.Action),
                        "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);
                    return;
                }
                if (status != 4)
                    return;
                if (expertizeProcessActive)
                    commands.AddCommand(new CommandItem("Провести экспертизу", "DoExpertise"), "IDES.Client", "IDES.Client.Resources.next2.ico");
                if (schet.Act != null)
                    commands.AddMenuCommand(new CommandItem("Открыть акт", "OpenReestrAct"), null, null);
            }
        }

        #region Обработка команд

        private static void DoExpertise(Process cmd)
        {
            // Marked unfinished before any work, so the command keeps this state even when no
            // invoice is found and the method returns early.
            ProcessUtil.SetFinished(cmd, false);
            SchetEntity schet = ProcessUtil.GetParameter(cmd, "IDES.SCHET") as SchetEntity;
            // Without an invoice parameter, as for the global CreateSchetZap command, it falls
            // back to the invoice with status 1 for the current insurance company, which may
            // prompt for an LPU or create a new invoice.
            if (schet == null)
                schet = FindOrCreateOpenSchet(InsuranceCompanyProvider.Current);

            if (schet != null)
            {
                bool cont = true;
                // Each pass creates a new case record in the invoice's data context and opens it,
                // so the user can enter cases one after another.
                do
                {
                    SchetZap schZap = (SchetZap)RequestUtil.CreateEntity(schet.DataContext, "IDES.SCHET_ZAP", true);
                    schZap.Schet = schet;
                    // The loop goes on only while opening returns a SchetZap; any other result,
                    // null included, ends entry. Modality follows the UseModalForms preference.
                    cont = RequestUtil.OpenCommand(schZap, useModalForms, LpuSchetCreationCtx, null) is SchetZap;
                } while (cont);
            }
        }

        #endregion Обработка команд

        #region Обработка действия

        /// <summary>
        /// Поиск открытого счета либо создание нового
        /// </summary>
        /// <param name="insCompany">страховая компания</param>
        private static SchetEntity FindOrCreateOpenSchet(InsuranceCompany insCompany)
        {
            SchetEntity schet = null;

            DataSession session = new DataSession();
            // A null company is matched by a null owner, so invoices without an insurance company
            // can be found as well.
            if (insCompany != null)
                session.Add(Filter.Equal(ColumnRef.Of(SchetEntity.OwnerColumn), EntityValue.Of(insCompany, null)));
            else
                session.Add(Filter.Equal(ColumnRef.Of(SchetEntity.OwnerColumn), NullValue.Of(null)));
            session.Add(Filter.Equal(SchetEntity.StatusColumn, EnumValue.Get(1, "IDES.SCHET", "Status")));

            Lpu lpu = LoginProvider.Login.Lpu;
            // Without an LPU in the login, the user picks one from an LPU list; if nothing is
            // selected, null is returned and callers open nothing.
            if (lpu == null)
            {
                DictionaryItem lpuItem = new TableBinding();
                lpuItem.Caption = "Выберите ЛПУ";
                ((TableBinding)lpuItem).CreationCtx = LpuSchetCreationCtx;
                ((TableBinding)lpuItem).LowestEntity = "IDES.LPU";
                lpuItem.IsHeader = false;
                lpuItem.Columns = new FieldList();
                lpuItem.Columns.Add(Lpu.NameField);
                // The picked LPU is used both in the filter and, below, for the new invoice's LPU
                // and key.
                lpu = (Lpu)lpuItem.SelectItem(true);
                if (lpu == null)
                    return null;
            }
            session.Add(Filter.Equal(ColumnRef.Of(SchetEntity.LpuColumn), EntityValue.Of(lpu, null)));

            EntityQuery query = new EntityQuery("IDES.SCHET");
            query.Session = session;
            // At most one row is read; if several invoices with status 1 match, the query's order
            // decides which one is reused.
            query.MaxRows = 1;
            SelectedGroup found = query.Execute();
            // An existing invoice is reused as is; only when none matches is a new one built.
            if (found != null && found.Count > 0)
                schet = (SchetEntity)found[0];
            else
            {
                schet = (SchetEntity)RequestUtil.CreateEntity("IDES.SCHET", true);
                // The date is taken from the server's current date, not the client clock, and Year
                // and Month are copied from that same value so the three fields always agree.
                schet.Date.Value = ServiceLocator.CurrentServerDateTime.Date;
                schet.Year.Value = schet.Date.Value.Year;
                schet.Month.Value = schet.Date.Value.Month;
                schet.Lpu = lpu;
                // The key column gets the converted LPU id, the same form Session filters on, so
                // the new invoice appears in the LPU-filtered lists.
                schet.LpuKey.Value = IdConverter.Convert(lpu.Id);
                schet.Status.Value = 1;
                schet.InsuranceCompany = insCompany;
            }
            return schet;
        }

        #endregion Обработка действия
    }
}
