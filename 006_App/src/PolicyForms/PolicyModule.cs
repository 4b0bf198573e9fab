/*
 * Registers the policy lookups and form types on a command bar, claims the find and open-form
 * command messages, and routes those messages to the matching handler module. RegisterDictionaries
 * has to run first, because it makes this module the owner of the messages that ExecuteProcess
 * later receives. ExecuteProcess checks and prepares the entity behind the request, then sends a
 * jump message that carries the chosen handler's Default instance. DefineCommands separately hides
 * the default command for policies and the find form. The static constructor sets the
 * reportsPrintMode field once from configuration.
 */
using System;
using System.Data;
using FIAS.Client;
using VCLib.Common;
using VCLib.Client;
using IDES.Client;
using VCLib.Expressions;
using VCLib.Entities;
using System.Collections;
using System.Windows.Forms;
using IDES.PolicyClientModule;
using App.Policy.Forms;
using PolicyLookup;

namespace PolicyForms
{
    public partial class PolicyModule : ModuleBase, ICommandProvider
    {
        /// <summary>
        /// Runs once per application domain, before the type is first used; the "ReportsPrintMode"
        /// value must be text that Boolean.TryParse accepts ("true" or "false" in any case),
        /// otherwise the flag stays false.
        /// </summary>
        static PolicyModule()
        {
            if (!Boolean.TryParse(
                AppConfig.GetValue(Global.ApplicationName, "ReportsPrintMode"),
                out reportsPrintMode))
            {
                // TryParse already writes false on failure; this line just makes the default
                // explicit.
                reportsPrintMode = false;
            }
        }
        #region Инициализация
        /// <summary>
        /// Reads the Active flag of the "IDES"/"PolicyClientModule" configuration entry each time
        /// it is called.
        /// </summary>
        public static bool IsPolicyClientModuleActive()
        {
            return AppConfig.FindModule("IDES", "PolicyClientModule").Active;
        }

        /// <summary>
        /// Adds the search command first, then three lookup groups to the same group bar, then
        /// registers the policy form and takes ownership of the command messages that
        /// ExecuteProcess handles.
        /// </summary>
        public override void RegisterDictionaries(CommandBar bar, Hashtable parameters)
        {
            CommandManager.WriteCustomCommand(
                bar.GetGroup(""),
                Question.Create("Поиск", "FindPolicyForm"),
                "IDES.Client",
                "IDES.Client.Resources.Policy.ico",
                CommandLocation.RefQueue);
            CommandBar ctiLink = bar.GetGroup("");
            ServiceRequest qiGroup = Question.CreateGroup();
            qiGroup.Name = "Полисы";
            qiGroup.ProcessName = "IDES.POLICY";
            qiGroup.GroupField = "COLOR_TYPE";
            qiGroup.DefSelect = true;
            OperationNode param = ParamUtils.CreateRoot();
            // Non-superusers get a default parameter that limits policies to their current
            // partner; for superusers no parameter root is set, so no partner filter is attached.
            if (!Authorize.SuperUser)
            {
                OperationNode partnerParam = ParamUtils.AddGroup(param);
                ParamUtils.AddParameter(partnerParam, PolicyParameters.ForCurrentPartner());
                qiGroup.ParameterRoot = param;
                qiGroup.DefParameter = partnerParam;
            }

            ctiLink.Add(Factory.CreateQuestion(qiGroup.CreateStructure()));

            // The variable is reused for a new group; the previous group's structure was already
            // created and added, so this does not change it.
            qiGroup = Question.CreateGroup();
            qiGroup.Name = "Застрахованные";
            qiGroup.ProcessName = "IDES.INSURED";
            qiGroup.RefferedProcess = "UniteObjects";
            qiGroup.DefSelect = true;
            ctiLink.Add(Factory.CreateQuestion(qiGroup.CreateStructure()));

            qiGroup = Question.CreateGroup();
            qiGroup.Name = "Категории полисов";
            qiGroup.ProcessName = "IDES.POLICY_CATEGORY";
            qiGroup.DefSelect = true;
            // The category filter needs the actual flag to be true and the actual date to be on or
            // after today, plus the Or group below. Today's date is taken now, at registration, as
            // a fixed value.
            param = ParamUtils.CreateRoot();
            ParamUtils.AddParameter(param,
                ParamUtils.CreateEqual(Expr.Field(CQ.Stat.Policy.ActualPolicyCategory), Expr.Value(true)));
            ParamUtils.AddParameter(param,
                ParamUtils.CreateCompare(Expr.Field(CQ.Stat.Policy.ActualPolicyCategoryDate), Expr.Value(DateTime.Now.Date), CompareMode.GreaterOrEqual));
            // The end date matches when it is null or on or before today, so categories without an
            // end date are kept.
            OperationNode null_param = ParamUtils.CreateGroup(OperationKind.Or);
            ParamUtils.AddParameter(null_param,
                ParamUtils.CreateEqual(Expr.Field(CQ.Stat.Policy.ActualPolicyCategoryDateEnd), Expr.Constant(null)));
            ParamUtils.AddParameter(null_param,
                ParamUtils.CreateCompare(Expr.Field(CQ.Stat.Policy.ActualPolicyCategoryDateEnd), Expr.Value(DateTime.Now.Date), CompareMode.LessOrEqual));
            ParamUtils.AddParameter(param, null_param);
            qiGroup.DefParameter = param;
            ctiLink.Add(Factory.CreateQuestion(qiGroup.CreateStructure()));
            FormRegistry.Register("IDES.POLICY", typeof(PolicyForm));

            // The process names given here must match the case labels in ExecuteProcess;
            // FindPolicyForm is registered with a null filter.
            Messages.RegisterMessageOwner(MessageChannel.Commands, "FindPolicyForm", null, this);
            Messages.RegisterMessageOwner(MessageChannel.Commands, "COMMAND_OPEN_FORM", "IDES.POLICY", this);
            Messages.RegisterMessageOwner(MessageChannel.Commands, "COMMAND_OPEN_FORM", "IDES.POLICY_CATEGORY", this);
            Messages.RegisterMessageOwner(MessageChannel.Commands, "COMMAND_OPEN_FORM", "IDES.INSURED", this);
            Messages.RegisterMessageOwner(MessageChannel.Commands, "COMMAND_OPEN_FORM", "IDES.POLICY_LINK_CONTRACT_PROGRAM", this);
            Messages.RegisterMessageOwner(MessageChannel.Commands, "COMMAND_OPEN_FORM", "IDES.INSURED_CONTACT", this);
            Messages.RegisterMessageOwner(MessageChannel.Commands, "COMMAND_OPEN_FORM", "IDES.POLICY_AMOUNT_HISTORY", this);
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Only "FindPolicyForm" and "COMMAND_OPEN_FORM" are handled; any other message returns at
        /// once, without showing command hints.
        /// </summary>
        public override void ExecuteProcess(Process o, ProcessOutput e)
        {
            CommandContext pi = Common.SDManager.GetProcessInfo(o);
            string messageName = MessageProcessor.GetMessageName(o);
            if (messageName == "FindPolicyForm")
            {
                CommandManager.ShowCommandHints(o, false);
                bool found;
                // Asks the workspace for its active control again and again, and leaves once that
                // control is no longer a FindPolicyForm.
                do
                {
                    found = CQ.UI.WorkspaceManager.Instance.ActiveControl(true) is FindPolicyForm;
                }
                while (found);
                return;
            }
            else if (messageName != "COMMAND_OPEN_FORM")
                return;
            // For policies, only the exact value "EditDocument" picks the edit module; null or any
            // other value opens the view module.
            string context = o.GetParameter("Context") as string;
            ReestrHandler di = null;

            // The process name is upper-cased, so case does not matter; an unknown name leaves di
            // null, so no jump is sent, but hints are still shown.
            switch (pi.ProcessName.ToUpper())
            {
                #region PolicyModule

                case "IDES.POLICY":
                    // A new policy is refused unless an insured can be found for it; otherwise it
                    // is fully migrated with Document.CASE before the form opens.
                    if (EntityLiteMigration.IsNew(pi))
                    {
                        IDES.EntityLite.Policy liteModel = (IDES.EntityLite.Policy)pi;
                        if (Entity.Insured.GetInsured(liteModel) == null)
                        {
                            throw DataExceptionFactory.Create("Невозможно создать полис, не указан застрахованный.");
                        }
                        EntityLiteMigration.MigrateToFull(liteModel, Document.CASE);
                    }
                    else if (!Authorize.SuperUser)
                    {
                        // For an existing policy opened by a non-superuser, the policy-holder path
                        // is loaded and the model is migrated to detail before the partner is read
                        // through that same path.
                        var congruentLiteModel = (IDES.EntityLite.Policy)pi;
                        congruentLiteModel.FillAllForDetail(
                            LoadOptions.FromPath(
                                DataFields.ListToDG(
                                    IDES.EntityLite.Policy.CommonFields,
                                    IDES.EntityLite.PolicyHolder.PolicyFields)));
                        EntityLiteMigration.MigrateToDetail(congruentLiteModel);
                        Partner partner = (Partner)DataFields.GetValue(
                            congruentLiteModel,
                            DataFields.ListToDG(
                                IDES.EntityLite.Policy.CommonFields,
                                IDES.EntityLite.PolicyHolder.PolicyFields));
                        // The partner check runs only when a current partner exists; their codes
                        // must match or the operation fails.
                        if (Authorize.GetCurrentPartner() != null
                            && partner.Code != Authorize.GetCurrentPartner().Code)
                        {
                            throw OperationExceptionFactory.Create(
                                "Этот полис не доступен для вашего подразделения", "Ошибка выполнения операции",
                                ExceptionSeverity.Error, null, null);
                        }
                    }
                    if (context == "EditDocument")
                        di = PolicyEditModule.Default;
                    else
                        di = PolicyViewModule.Default;
                    break;
                case "IDES.POLICY_CATEGORY":
                    di = PolicyCategoryModule.Default;
                    break;
                case "IDES.INSURED":
                    di = InsuredModule.Default;
                    break;
                case "IDES.POLICY_LINK_CONTRACT_PROGRAM":
                    IDES.EntityLite.PolicyLinkContractProgram link =
                        (IDES.EntityLite.PolicyLinkContractProgram)pi;
                    // Loads the detail, the contract field and the date of each amount-history
                    // entry, then clears the modified flag so that this loading does not mark the
                    // record as changed.
                    link.FillAllForDetail(LoadOptions.Default);
                    link.Loader.AddField(IDES.EntityLite.PolicyLinkContractProgram.ContractField);
                    link.Loader.AddPath(
                        DataFields.ListToDG(
                            IDES.EntityLite.PolicyLinkContractProgram.AmountHistoryField,
                            IDES.EntityLite.PolicyAmountHistory.DateField));
                    link.SetModified(false);
                    if (EntityLiteMigration.IsNew(link))
                    {
                        IDES.EntityLite.PolicyAmountHistory agreement;
                        // A new link always gets a first amount-history entry: with an empty
                        // history one is created, dated today with reason "Соглашение"; otherwise
                        // entry 0 is used.
                        if (link.AmountHistory.Count == 0)
                        {
                            agreement = (IDES.EntityLite.PolicyAmountHistory)link.AmountHistory.AddNew();
                            agreement.Date.Value = DateTime.Now.Date;
                            agreement.Reason.Value = "Соглашение";
                        }
                        else
                            agreement = (IDES.EntityLite.PolicyAmountHistory)link.AmountHistory[0];
                        // The start date is copied from the first entry's date when that date is
                        // not null; for an empty history this makes the start date today.
                        if (!agreement.Date.IsNull)
                            link.StartDate.Value = agreement.Date.Value;
                    }
                    di = PolicyLinkContractProgramModule.Default;
                    break;
                case "IDES.INSURED_CONTACT":
                    di = InsuredContactModule.Default;
                    break;
                case "IDES.POLICY_AMOUNT_HISTORY":
                    // Only a new amount-history record gets today's date; existing records keep
                    // theirs.
                    if (EntityLiteMigration.IsNew(pi))
                        ((IDES.EntityLite.PolicyAmountHistory)pi).Date.Value = DateTime.Now.Date;
                    di = PolicyAmountHistoryModule.Default;
                    break;

                #endregion
            }
            if (di != null)
            {
                // The default data cache is bound to the handler and the entity before the jump
                // message is sent.
                DataCaches.SetDefaultDataCacheToPart(di, pi);
                o.SendMessage(Factory.CreateJmpMessage("COMMAND_OPEN_FORM", di));
            }

            CommandManager.ShowCommandHints(o, false);
        }

        public void DefineCommands(
            CommandBar ctiLink,
            CommandContext pi,
            string test,
            CommandTarget query)
        {
            // Under limited data access nothing is hidden; otherwise the default command is hidden
            // for policy entities and for the find form.
            if (!Authorize.LimitedDataAccess)
            {
                if (pi is IDES.EntityLite.Policy || pi is FindPolicyForm)
                {
                    CommandManager.HideCommand(ctiLink, CommandContext.DefaultCommand);
                }
            }
        }
        #endregion
    }
}
