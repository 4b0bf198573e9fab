/*
 * Registers the billing client module and handles the records it opens. RegisterDictionaries runs
 * first: it reads the settings flags that DefineCommands and PerformSchetZapCreation later use,
 * adds a menu command and list viewers for the insurer and for schets by status, and subscribes
 * this module to open, delete, expertise and act commands. HandleStepResult picks the card form
 * for each completed "COMMAND_OPEN_FORM" process in the "LpuSchetCreationCtx" context.
 * DefineCommands adjusts the toolbar in that context by target and schet status. FindOrCreateSchet
 * supplies the schet for one insurer and LPU to both the insurer branch of HandleStepResult and
 * PerformSchetZapCreation.
 */
using System;
using System.Collections;
using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.WinForms.Controls;
using VCLib.SDProcessing;
using IDES.Entities;

namespace Ides.Client.Billing
{
    using CommandContext = VCLib.Entities.EntityData;
    using ReestrHandler = VCLib.Client.VCLibDataForm;
    public partial class SchetCreationModule : ModuleBase, ICommandProvider
    {
        /// <summary>
        /// Static, so one value is shared by every instance; it is set from the "CanSendSchet"
        /// setting each time RegisterDictionaries runs.
        /// </summary>
        internal static bool canSendSchet;
        /// <summary>
        /// Passed as the modal flag to each SCHET_ZAP form that PerformSchetZapCreation opens.
        /// </summary>
        static bool useModalForms;
        /// <summary>
        /// Instance flag read by DefineCommands to decide whether to add the "Провести экспертизу"
        /// button.
        /// </summary>
        bool expertizeProcessActive;
        /// <summary>
        /// Filled by ActiveSchetSession on its first read and then returned unchanged, so its LPU
        /// condition reflects the context LPU as it was at that first read.
        /// </summary>
        static OperationNode cachedSession;

        /// <summary>
        /// Reads the "LpuClientModule" key of the "IDES" section and returns its value parsed as a
        /// boolean.
        /// </summary>
        public static bool IsLpuModuleEnabled()
        {
            return IdesSettingsProvider.ParseBool(IdesSettingsProvider.Read("IDES", "LpuClientModule"));
        }

        public static OperationNode ActiveSchetSession
        {
            get
            {
                if (cachedSession == null)
                {
                    OperationNode LpuSelection = SD.GetNewQueryDataSelection();
                    // The CODE_MO condition is added only when the context has an LPU with a
                    // non-empty CODE; otherwise the cached selection has no condition. The code is
                    // normalized the same way FindOrCreateSchet stores CodeMo on new schets, so
                    // both sides compare in the same form.
                    if ((ProcessFactory.Context.LPU != null) && (!string.IsNullOrEmpty(ProcessFactory.Context.LPU.CODE)))
                        SD.AddCondition(LpuSelection, new ExpressionComparison(SchetEntity.CODE_MO, new ExpressionExpression(CodeHelper.Normalize(ProcessFactory.Context.LPU.CODE))));
                    cachedSession = LpuSelection;
                }
                return cachedSession;
            }
        }

        public override void RegisterDictionaries(CommandBar Bar, Hashtable customSettings)
        {
            canSendSchet = SettingsHelper.ReadBool(customSettings, "CanSendSchet");
            useModalForms = SettingsHelper.ReadBool(customSettings, "UseModalForms");
            // Unlike the two static flags above, this one is read through ReadFlag and stored per
            // instance.
            expertizeProcessActive = SettingsHelper.ReadFlag(customSettings, "ExpertizeProcessActive");
            { // Главное меню
                Bar.GetGroup("Menu").AddCommand(UserInterfaceGroup.CreateCommand("Ввести случай", "CreateSchetZap"), "IDES.Client", "IDES.Client.Resources.Input.ico", MenuItemStyle.ImageAndText);
            }
            { // SD-просмотрщики
                CommandBar TheControl = Bar.GetGroup("");
                ServiceRequest TheOptions = new ServiceRequest();
                TheOptions.Caption = "Страховые";
                // The insurer viewer gets the "LpuSchetCreationCtx" filter context only outside
                // the central workstation; DefineCommands and HandleStepResult react only to that
                // context name.
                if (!ProcessFactory.Context.IsCentralArm)
                    ((RequestHeader)TheOptions).FilterContext = "LpuSchetCreationCtx";
                ((RequestHeader)TheOptions).ClassName = "IDES.INSURANCE_COMPANY";
                TheOptions.CanSearch = false;
                TheControl.Add(UserInterfaceGroup.CreateCommandControl(TheOptions));
                TheControl = Bar.GetGroup("");
                // The schet status viewers are added only outside the central workstation. Each
                // one comes from CreateSchetRequest and is limited to the current insurer and
                // context LPU.
                if (!ProcessFactory.Context.IsCentralArm)
                {
                    TheControl.Add(UserInterfaceGroup.CreateCommandControl(CreateSchetRequest("MoshSeason", 1)));
                    TheControl.Add(UserInterfaceGroup.CreateCommandControl(CreateSchetRequest("DubsSeason", 2)));
                    TheControl.Add(UserInterfaceGroup.CreateCommandControl(CreateSchetRequest("OtherSeason", 4)));
                    OperationNode reestrList = SD.GetNewQueryDataSelection();
                    // Limits the first "Reestr2000" viewer to schets whose ACT_ID falls in a
                    // subquery over IDES.SCHET_ACT. The second "Reestr2000" viewer, for status 5,
                    // has no such limit.
                    SD.AddCondition(reestrList, new ExpressionInCondition(new ExpressionAttribute(SchetEntity.ACT_ID), new ExpressionSubquery("IDES.SCHET_ACT", null, null), true));
                    TheControl.Add(UserInterfaceGroup.CreateCommandControl(CreateSchetRequest("Reestr2000", 4, reestrList)));
                    TheControl.Add(UserInterfaceGroup.CreateCommandControl(CreateSchetRequest("Reestr2000", 5)));
                }
            }
            { // Открытие карточек
                // Consumers cover creation, expertise, act opening, deletion and form opening.
                // Responses are registered for only six of the eight open-form classes:
                // LPU_PRICE_RECORD and SCHET_ACT get no response, and HandleStepResult has no case
                // for them, so no card is produced for them here.
                ProcessFactory.Instance.AddConsumer(this, "CreateSchetZap", null);
                ProcessFactory.Instance.AddConsumer(this, "DoExpertise", "IDES.SCHET");
                ProcessFactory.Instance.AddConsumer(this, "OpenReestrAct", "IDES.SCHET");
                ProcessFactory.Instance.AddConsumer(this, "Delete", "IDES.SCHET");
                ProcessFactory.Instance.AddConsumer(this, "COMMAND_OPEN_FORM", "IDES.SCHET");
                ProcessFactory.Instance.AddConsumer(this, "COMMAND_OPEN_FORM", "IDES.INSURANCE_COMPANY");
                ProcessFactory.Instance.AddConsumer(this, "COMMAND_OPEN_FORM", "IDES.SCHET_ZAP");
                ProcessFactory.Instance.AddConsumer(this, "COMMAND_OPEN_FORM", "IDES.SCHET_SLUCH");
                ProcessFactory.Instance.AddConsumer(this, "COMMAND_OPEN_FORM", "IDES.LPU_PRICE_RECORD");
                ProcessFactory.Instance.AddConsumer(this, "COMMAND_OPEN_FORM", "IDES.LPU_DOCTOR");
                ProcessFactory.Instance.AddConsumer(this, "COMMAND_OPEN_FORM", "IDES.SCHET_ACT");
                ProcessFactory.Instance.AddConsumer(this, "COMMAND_OPEN_FORM", "IDES.LPU_NURSE");
                ProcessFactory.Instance.AddResponse(this, "COMMAND_OPEN_FORM", "IDES.SCHET");
                ProcessFactory.Instance.AddResponse(this, "COMMAND_OPEN_FORM", "IDES.INSURANCE_COMPANY");
                ProcessFactory.Instance.AddResponse(this, "COMMAND_OPEN_FORM", "IDES.SCHET_ZAP");
                ProcessFactory.Instance.AddResponse(this, "COMMAND_OPEN_FORM", "IDES.SCHET_SLUCH");
                ProcessFactory.Instance.AddResponse(this, "COMMAND_OPEN_FORM", "IDES.LPU_DOCTOR");
                ProcessFactory.Instance.AddResponse(this, "COMMAND_OPEN_FORM", "IDES.LPU_NURSE");
            }
        }

        /// <summary>
        /// Builds an AND selection over IDES.SCHET with the optional extra condition first, then
        /// status, insurer and LPU equality. For example, ("MoshSeason", 1) yields STATUS = 1 AND
        /// IDSMO = current insurer UID AND IDLPU = context LPU UID. When there is no current
        /// insurer or LPU, the UID stays null and that null is compared against.
        /// </summary>
        private ServiceRequest CreateSchetRequest(string Caption, int Status, OperationNode ExtraCondition = null)
        {
            object InsuranceId = null;
            if (ProcessFactory.CurrentInsurance != null)
                InsuranceId = ProcessFactory.CurrentInsurance.GetUIDValue();
            object LpuId = null;
            if (ProcessFactory.Context.LPU != null)
                LpuId = ProcessFactory.Context.LPU.GetUIDValue();
            ServiceRequest Request = new ServiceRequest();
            Request.Caption = Caption;
            ((RequestHeader)Request).ClassName = "IDES.SCHET";
            ((RequestHeader)Request).FilterContext = "LpuSchetCreationCtx";
            Request.CanSearch = false;
            OperationNode Condition = (OperationNode)SD.CreateOperation(new ExpressionAnd());
            if (ExtraCondition != null)
                SD.AddCondition(Condition, ExtraCondition);
            SD.AddCondition(Condition, new ExpressionComparison(new ExpressionAttribute(SchetEntity.STATUS), new ExpressionEnumValue(Status, "IDES.SCHET", "Status")));
            SD.AddCondition(Condition, new ExpressionComparison(SchetEntity.IDSMO, new ExpressionExpression(InsuranceId)));
            SD.AddCondition(Condition, new ExpressionComparison(SchetEntity.IDLPU, new ExpressionExpression(LpuId)));
            Request.Selection = Condition;
            return Request;
        }

        public override void HandleStepResult(ProcessEventKind Status, Process ActiveProcess, ProcessOutput ActiveProcessOutput)
        {
            // Reacts only to completed open-form processes. Other statuses and process names fall
            // through untouched.
            if ((Status == ProcessEventKind.Completed) && (ActiveProcess.Name == "COMMAND_OPEN_FORM"))
            {
                string Context = ActiveProcess.GetParameterValue("Context") as string;
                if (ActiveProcess.Owner is CommandContext && Context == "LpuSchetCreationCtx")
                {
                    CommandContext EntityToOpen = (CommandContext)ActiveProcess.Owner;
                    ReestrHandler CurrentEntityCard = null;
                    // ForceModal must be a boxed bool or null, because it is unboxed with a cast
                    // below. A null value is treated as true.
                    object ForceModal = ActiveProcess.GetParameter("ForceModal");
                    object Owner = ActiveProcess.FindParameter("Owner");
                    switch (EntityToOpen.Descriptor.Name)
                    {
                        case "IDES.INSURANCE_COMPANY":
                            {
                                INSURANCE_COMPANY Insurance = (INSURANCE_COMPANY)EntityToOpen;
                                // An insurer that is selected produces nothing. Otherwise the
                                // schet is found or created and shown directly with ShowForm, and
                                // no card is returned as process output.
                                if (EntityToOpen.IsSelected())
                                    break;
                                SchetEntity TheSchet = FindOrCreateSchet(Insurance);
                                if (TheSchet != null)
                                    CustomFormAdministrator.ShowForm(TheSchet, (bool)(ForceModal ?? true), Context, null);
                                break;
                            }
                        case "IDES.SCHET":
                            CurrentEntityCard = new LpuSchetCreationForm();
                            break;
                        case "IDES.SCHET_ZAP":
                            CurrentEntityCard = new LpuSchetZapCreationForm();
                            break;
                        case "IDES.SCHET_SLUCH":
                            {
                                DirectionRecord CurrentSluch = (DirectionRecord)EntityToOpen;
                                // Preloads the path SCHET_ZAP → SCHET → IDLPU so that the chain of
                                // associations read two lines below can be resolved.
                                CurrentSluch.PreloadAttributes = new AttributeList();
                                CurrentSluch.PreloadAttributes.Add(new AttributePath(new EntityAttribute[] { DirectionRecord.SCHET_ZAP, SCHET_ZAP.SCHET, SchetEntity.IDLPU }));
                                CurrentSluch.IsReadOnly = false;
                                // Without an LPU on the owning schet, no card is created for the
                                // case.
                                if (CurrentSluch.AssociatedSchetZap.AssociatedSchet.AssociatedLpu == null)
                                    break;
                                // A modal request or an explicit Owner parameter gets the creation
                                // form. Only the non-modal, ownerless path uses the edit form,
                                // marked non-modal when it implements IModalCard.
                                if ((bool)(ForceModal ?? true) || Owner != null)
                                {
                                    CurrentEntityCard = new SchetSluchCreationForm();
                                    break;
                                }
                                CurrentEntityCard = new SchetSluchEditForm();
                                IModalCard ModalCard = CurrentEntityCard as IModalCard;
                                if (ModalCard != null)
                                    ModalCard.IsModal = false;
                                break;
                            }
                        case "IDES.LPU_DOCTOR":
                            LPU_DOCTOR TheDoctor = (LPU_DOCTOR)EntityToOpen;
                            // Unlike the insurer branch, the doctor and nurse branches produce a
                            // card only for a selected entity, and they first bind it to the
                            // context LPU.
                            if (!TheDoctor.IsSelected())
                                break;
                            TheDoctor.LPU = ProcessFactory.Context.LPU;
                            CurrentEntityCard = new Lpu_DoctorForm();
                            break;
                        case "IDES.LPU_NURSE":
                            LPU_NURSE TheNurse = (LPU_NURSE)EntityToOpen;
                            if (!TheNurse.IsSelected())
                                break;
                            TheNurse.LPU = ProcessFactory.Context.LPU;
                            CurrentEntityCard = new LPU_NURSEForm();
                            break;
                    }
                    // Only the SCHET, SCHET_ZAP and the passing SCHET_SLUCH, doctor and nurse
                    // branches reach here with a card. The card is initialised from the entity,
                    // and its control becomes the process output.
                    if (CurrentEntityCard != null)
                    {
                        CurrentEntityCard.InitFrom(EntityToOpen);
                        ActiveProcess.AddOutputObject(CurrentEntityCard.Control);
                    }
                    EntityInterface.ClearProcessOutput(ActiveProcess, false);
                }
            }
        }

        public void DefineCommands(CommandBar Bar, CommandContext Context, string ContextName, CommandTarget Target)
        {
            // In list views of this context, the standard create and delete commands are removed.
            if (Context is EntityListContext && ContextName == "LpuSchetCreationCtx")
            {
                Bar.Remove(CommandContext.CreateCommandId);
                Bar.Remove(CommandContext.DeleteCommandId);
            }
            SchetEntity TheSchet = Context as SchetEntity;
            if (TheSchet != null && ContextName == "LpuSchetCreationCtx")
            {
                // For list targets, delete (with confirmation), optional expertise and "Открыть
                // акт" are added whatever the status, and the method returns early.
                if (Target == CommandTarget.List)
                {
                    Bar.AddButton(new EntityCommand(CommandContext.DeleteCommandId, "COMMAND_DELETE", CommandConfirmation.Ask), "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);
                    if (expertizeProcessActive)
                        Bar.AddButton(new CommandItem("Провести экспертизу", "DoExpertise"), "IDES.Client", "IDES.Client.Resources.next2.ico");
                    Bar.AddMenuItem(new CommandItem("Открыть акт", "OpenReestrAct"), null, null);
                    return;
                }
                // Convert.ToInt32 turns a null Status value into 0, which matches none of the
                // branches below, so such a card gets no extra commands.
                int SchetStatus = Convert.ToInt32(TheSchet.Status.Value);
                if (SchetStatus == 1 || SchetStatus == 2)
                {
                    Bar.AddButton(new EntityCommand(CommandContext.DeleteCommandId, "COMMAND_DELETE", CommandConfirmation.Ask), "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);
                    return;
                }
                // Statuses other than 1, 2 and 4 leave the card toolbar as it is.
                if (SchetStatus != 4)
                    return;
                if (expertizeProcessActive)
                    Bar.AddButton(new CommandItem("Провести экспертизу", "DoExpertise"), "IDES.Client", "IDES.Client.Resources.next2.ico");
                // On a status 4 card, "Открыть акт" appears only when the schet has an associated
                // act.
                if (TheSchet.AssociatedAct != null)
                    Bar.AddMenuItem(new CommandItem("Открыть акт", "OpenReestrAct"), null, null);
            }
        }

        private static void PerformSchetZapCreation(Process Process)
        {
            EntityInterface.ClearProcessOutput(Process, false);
            // The schet can come as a process parameter. Without it, one is found or created for
            // the current insurer, which can prompt the user to choose an LPU.
            SchetEntity TheSchet = Process.GetParameter("IDES.SCHET") as SchetEntity;
            if (ReferenceEquals(TheSchet, null))
                TheSchet = FindOrCreateSchet(ProcessFactory.CurrentInsurance);
            // A null schet, such as when the LPU choice is cancelled, ends the method without
            // opening any form.
            if (!Object.ReferenceEquals(TheSchet, null))
            {
                bool Restart = true;
                // Each pass creates a fresh SCHET_ZAP in the schet's own session and opens it. The
                // loop repeats while the form returns a SCHET_ZAP, so records can be entered one
                // after another. Any other result, including null, stops it.
                while (Restart)
                {
                    SCHET_ZAP TheZap = (SCHET_ZAP)TheSchet.Session.CreateEntity("IDES.SCHET_ZAP", true);
                    TheZap.Schet = TheSchet;
                    Restart = CustomFormAdministrator.ShowForm(TheZap, useModalForms, "LpuSchetCreationCtx", null) is SCHET_ZAP;
                }
            }
        }

        private static SchetEntity FindOrCreateSchet(INSURANCE_COMPANY Insurance)
        {
            SchetEntity Res = null;
            OperationNode SchetSelection = SD.GetNewQueryDataSelection();
            // With no insurer, the search matches schets whose IDSMO is null, and a newly created
            // schet then gets a null Insurance too.
            if (Insurance != null)
                SD.AddCondition(SchetSelection, new ExpressionComparison(new ExpressionAttribute(SchetEntity.IDSMO), new ExpressionEntity(Insurance, null)));
            else
                SD.AddCondition(SchetSelection, new ExpressionComparison(new ExpressionAttribute(SchetEntity.IDSMO), new ExpressionConstant(null)));
            SD.AddCondition(SchetSelection, new ExpressionComparison(SchetEntity.STATUS, new ExpressionEnumValue(1, "IDES.SCHET", "Status")));
            UN_LPU TheLpu = ProcessFactory.Context.LPU;
            // When the context has no LPU, the user is asked to pick one from a list showing only
            // the name. If nothing is chosen, null is returned before any query runs.
            if (TheLpu == null)
            {
                ServiceRequest LpuRequest = new ServiceRequest();
                LpuRequest.Caption = "Выберите ЛПУ";
                ((RequestHeader)LpuRequest).FilterContext = "LpuSchetCreationCtx";
                ((RequestHeader)LpuRequest).ClassName = "IDES.LPU";
                LpuRequest.CanSearch = false;
                LpuRequest.Attributes = new AttributeList();
                LpuRequest.Attributes.Add(UN_LPU.NAME);
                TheLpu = (UN_LPU)SDViewer.Select(LpuRequest, true);
                if (TheLpu == null)
                    return null;
            }
            SD.AddCondition(SchetSelection, new ExpressionComparison(new ExpressionAttribute(SchetEntity.IDLPU), new ExpressionEntity(TheLpu, null)));
            EntityQuery SchetQuery = new EntityQuery("IDES.SCHET");
            ((QueryBase)SchetQuery).Condition = SchetSelection;
            ((QueryBase)SchetQuery).MaxCount = 1;
            EntityCollection Found = SD.ExecuteQuery(SchetQuery);
            if (Found != null && Found.Count > 0)
                Res = (SchetEntity)Found[0];
            else
            {
                // A new schet is made through EntityFactory rather than a session. It takes
                // today's date, with Year and Month taken from that same date, and status 1, so a
                // later call with the same insurer and LPU finds it again once it is stored.
                Res = (SchetEntity)EntityFactory.CreateEntity("IDES.SCHET", true);
                Res.SchetDate.Value = DateTime.Now.Date;
                Res.Year.Value = Res.SchetDate.Year;
                Res.Month.Value = Res.SchetDate.Month;
                Res.Lpu = TheLpu;
                Res.CodeMo.Value = CodeHelper.Normalize(TheLpu.CODE);
                Res.Status.Value = 1;
                Res.Insurance = Insurance;
            }
            return Res;
        }
    }
}
