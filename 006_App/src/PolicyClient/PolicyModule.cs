/*
 * Plugs the policy area into the client shell. The static constructor reads the print-mode setting
 * once. RegisterDictionaries adds the find form and three search categories, and registers this
 * instance as the handler for the find command and for open-form commands on six entity classes.
 * ExecuteProcess later receives those commands: for an open-form command it picks a form by the
 * entity's class name, prepares the entity for some classes, binds it to the form and runs a
 * nested open-form process. DefineCommands adds an open-form button for two entity types when the
 * session is not a viewer.
 */
#region

using System;
using System.Collections;
using System.Configuration;
using IDES.Entities;
using IDES.Process;
using Pages;
using VCLib.Client;
using VCLib.Common;
using VCLib.Expressions;
using Process=VCLib.Common.Process;
using VCLib.SDProcessing;
using IDES.Client.Tasks;

#endregion

namespace PolicyClient
{
    public partial class PolicyModule : ClientModule, ICommandHandler

    {
        /// <summary>
        /// Runs once per application domain before the type is first used, so a later change to the
        /// setting has no effect until the application restarts.
        /// </summary>
        static PolicyModule()
        {
            bool PolicyReportsPrintMode;
            // A missing key or any value other than true or false (case-insensitive) leaves the
            // flag false, so print mode must be switched on explicitly.
            if (!Boolean.TryParse(ConfigurationManager.AppSettings["ReportsPrintMode"], out PolicyReportsPrintMode))
                PolicyReportsPrintMode = false;
            _printMode = PolicyReportsPrintMode;
        }
        #region static methods

        public static bool IsPolicyClientModuleLoaded()
        {
            return SessionContext.IsModuleLoaded(SessionContext.GetModuleType("IDES", "PolicyClientModule"));
        }

        #endregion

        #region Override methods

        /// <summary>
        /// Builds the search categories in the unnamed item group, then registers the commands. The
        /// variable bh is reassigned to a fresh DictionaryItem for each category.
        /// </summary>
        public override void RegisterDictionaries(ItemGroup e, Hashtable f)
        {
            WorkItemFormManager.RegisterForm(e[""], WorkItemFormManager.GetFormCaption("Поиск", "FindPolicyForm"), "IDES.Client", "IDES.Client.Resources.Policy.ico", FormPanelTitleMode.FormName);
            // Stays null when the session has no subdivision, and the policy restriction below
            // then compares the subdivision ID against null.
            object ds = null;
            if (SessionContext.Subdivision != null)
                ds = SessionContext.Subdivision.ID;
            ItemGroup mb = e[""];
            DictionaryItem bh = new DictionaryItem();
            bh.CategoryName = "Полисы";
            bh.RelationKeyFieldName = "IDES.POLICY";
            bh.GroupFieldName = "COLOR_TYPE";
            bh.DisableCheckBoxes = true;
            DataSession bi = new DataSession();
            // Root sessions see all policies. Other sessions get one condition that limits
            // policies to their subdivision ID, and the check view and the list view share that
            // same condition object.
            if (!SessionContext.IsRoot)
            {
                bi.AddCondition(AndCondition.Eq(new PropertyExpression(new[] { PolicyEntity.SUBDIVISION_PROPERTY, LexemCodes.Id }), new ValueExpression(ds)));
                bh.TreeCheckCondition = bi;
                bh.TreeListCondition = bi;
            }
            mb.Add(FindForm.CreateCategoryItem(FindForm.CreateDefaultCategory(bh)));
            bh = new DictionaryItem();
            bh.CategoryName = "Застрахованные";
            bh.RelationKeyFieldName = "IDES.INSURED";
            bh.BusinessClassName = "UniteObjects";
            bh.DisableCheckBoxes = true;
            mb.Add(FindForm.CreateCategoryItem(FindForm.CreateDefaultCategory(bh)));
            bh = new DictionaryItem();
            bh.CategoryName = "Категории полисов";
            bh.RelationKeyFieldName = "IDES.POLICY_CATEGORY";
            bh.DisableCheckBoxes = true;
            // Lists only active categories that are valid today: the begin date is on or before
            // the server date, and the end date is empty or on or after it. For example, if today
            // is the 10th, a category running from the 1st to the 9th is hidden, while one
            // starting on the 1st with no end date is shown.
            DataSession bj = new DataSession();
            bj.AddCondition(AndCondition.Eq(new PropertyExpression(PolicyCategoryColumn.IsActiveCheckBox), new ValueExpression(true)));
            bj.AddCondition(new DateInRangeCondition(new PropertyExpression(PolicyCategoryColumn.DateBeginBox), new ValueExpression(Core.ServerDateTime.Date), DateCheckingMode.BeforeOrOnBorderDate));
            // This is an Or-group, so either end-date test admits the category. It is nested as a
            // single condition inside the And-list.
            DataSession bk = new DataSession(ConditionRelation.Or);
            bk.AddCondition(AndCondition.Eq(new PropertyExpression(PolicyCategoryColumn.DateEndBox), new ConstantExpression(null)));
            bk.AddCondition(new DateInRangeCondition(new PropertyExpression(PolicyCategoryColumn.DateEndBox), new ValueExpression(Core.ServerDateTime.Date), DateCheckingMode.AfterOrOnBorderDate));
            bj.AddCondition(bk);
            bh.TreeListCondition = bj;
            mb.Add(FindForm.CreateCategoryItem(FindForm.CreateDefaultCategory(bh)));
            AppointmentAdapter.AdapterRegister("IDES.POLICY", typeof (CommandPage));
            // Every registration names this instance as its handler, so ExecuteProcess must handle
            // each command name and entity class listed here.
            CommandManager.RegisterCommand(ApplicationShell.RootItem, "FindPolicyForm", null, this);
            CommandManager.RegisterCommand(ApplicationShell.RootItem, "COMMAND_OPEN_FORM", "IDES.POLICY", this);
            CommandManager.RegisterCommand(ApplicationShell.RootItem, "COMMAND_OPEN_FORM", "IDES.POLICY_CATEGORY", this);
            CommandManager.RegisterCommand(ApplicationShell.RootItem, "COMMAND_OPEN_FORM", "IDES.INSURED", this);
            CommandManager.RegisterCommand(ApplicationShell.RootItem, "COMMAND_OPEN_FORM", "IDES.POLICY_LINK_CONTRACT_PROGRAM", this);
            CommandManager.RegisterCommand(ApplicationShell.RootItem, "COMMAND_OPEN_FORM", "IDES.INSURED_CONTACT", this);
            CommandManager.RegisterCommand(ApplicationShell.RootItem, "COMMAND_OPEN_FORM", "IDES.POLICY_AMOUNT_HISTORY", this);
        }

        public override void ExecuteProcess(VCLib.Common.Process f, ProcessOutput g)
        {
            string commandName;
            // This is an explicit cast, so an input that is not a FormContext throws
            // InvalidCastException even for the find command.
            FormContext be = (FormContext)ProcessManager.GetInputEntity(f);
            commandName = f.CommandName;
            if (commandName == "FindPolicyForm")
            {
                // Clears the command status first. The loop then keeps showing the find form for
                // as long as it returns a PolicyLinkAmountEntity; any other result, including
                // null, ends the loop.
                ProcessManager.SetCommandStatus(f, false);
                bool found;
                do
                {
                    found = WorkItemFormManager.GetForm(WorkItemFormManager.FindForm, true) is PolicyLinkAmountEntity;
                } while (found);
                return;
            }

            if (commandName == "COMMAND_OPEN_FORM")
            {
                string r = f["Context"] as string;
                FormTemplate pf = null;
                // An unlisted class name leaves pf null, so no form opens, but the command status
                // is still cleared below. A null input entity fails here with a
                // NullReferenceException.
                switch (BusinessEntity.GetClassName(be.EntityClass))
                {
                    case "IDES.POLICY":
                        // The insured person is checked only when Convert returns true. A
                        // converted policy without one aborts with an exception before any form is
                        // created.
                        if (StaticFunctions.Convert(be))
                        {
                            PolicyEntity pe = (PolicyEntity)be;
                            if (pe.InsuredPeople == null)
                            {
                                throw new IDES.Process.Exception("Невозможно создать полис, не указан застрахованный.");
                            }
                            pe.InsuredPeopleClassName = InsuredPeopleEntity.ClassName;
                        }
                        // A Context of EditDocument opens the full policy form. Any other value,
                        // including null, opens the new-policy form.
                        if (r == "EditDocument")
                            pf = PolicyForm.CreateForm();
                        else
                            pf = NewPolicyForm.CreateForm();
                        break;

                    case "IDES.POLICY_CATEGORY":
                        pf = PolicyCategoryForm.CreateForm();
                        break;

                    case "IDES.INSURED":
                        pf = InsuredPeopleForm.CreateForm();
                        break;

                    case "IDES.POLICY_LINK_CONTRACT_PROGRAM":
                        PolicyLinkContractProgramEntity pc = (PolicyLinkContractProgramEntity)be;
                        // Fills names, refreshes the program link and adds the contract-name
                        // relation before the form opens. After that, NeedSaveProperties is
                        // switched off.
                        StaticFunctions.FillNameProperties(pc, SessionContext.GetClienSession());
                        StaticFunctions.RefreshLinkedEntityState(pc.ID, PolicyLinkContractProgramEntity.ProgramIDProperty);
                        StaticFunctions.AddRelations(pc.ID, new PropertyExpression(new[] { PolicyLinkContractProgramEntity.ContractIDProperty, ContractLinkProgramEntity.ContractNameProperty }));
                        pc.NeedSaveProperties = false;
                        if (StaticFunctions.Convert(pc))
                        {
                            ContractLinkProgramEntity cpe;
                            // An empty contract ID takes the edit path, which passes today's date
                            // and a fixed label to SetValueFormat for the contract's format and
                            // commission. Otherwise the contract is only read. In both cases a
                            // non-empty contract format is then copied onto the link's contract
                            // value.
                            if (pc.ContractID == Guid.Empty)
                            {
                                cpe = (ContractLinkProgramEntity)StaticFunctions.GetEntityForEdit(pc.ContractID);
                                StaticFunctions.SetValueFormat(cpe.ContractFormat, Core.ServerDateTime.Date);
                                StaticFunctions.SetValueFormat(cpe.Commission, "Соглашение");
                            }
                            else
                            {
                                cpe = (ContractLinkProgramEntity)StaticFunctions.GetEntity(pc.ContractID, 0);
                            }
                            if (!Core.Decimals.IsNullOrEmpty(cpe.ContractFormat))
                            {
                                StaticFunctions.SetValueFormat(pc.ContractValue, cpe.ContractFormat);
                            }
                        }
                        pf = PolicyLinkContractProgramForm.CreateForm();
                        break;

                    case "IDES.INSURED_CONTACT":
                        pf = InsuredPeopleContactForm.CreateForm();
                        break;

                    case "IDES.POLICY_AMOUNT_HISTORY":
                        if (StaticFunctions.Convert(be))
                        {
                            StaticFunctions.SetValueFormat(((ContractLinkProgramEntity)be).ContractFormat,Core.ServerDateTime.Date);
                        }
                        pf = PolicyLinkAmountForm.CreateForm();
                        break;
                }
                // The chosen form receives the entity as its business object and is opened through
                // a nested COMMAND_OPEN_FORM process.
                if (pf != null)
                {
                    pf.BusinessObject = be;
                    StaticFunctions.RunProcess(f, ProcessDefinition.CreateCommand("COMMAND_OPEN_FORM", pf));
                }
                
                ProcessManager.SetCommandStatus(f, false);
            }
        }

        public void DefineCommands(ItemGroup workItem, FormContext entity, string context, FormCommandTarget collection)
        {
            // Viewer sessions get no button. Other sessions get the open-form button only for
            // PolicyEntity and PolicyLinkAmountEntity contexts.
            if (!SessionContext.IsViewer)
            {
                if (entity is PolicyEntity || entity is PolicyLinkAmountEntity)
                {
                    ProcessManager.AddCommandButton(workItem, FormContext.CommandOpenForm);
                }
            }
        }

        #endregion
    }
}
