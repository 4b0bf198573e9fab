/*
 * Client module that opens a form for an entity, chosen from the entity's server-side name and the
 * caller's context string, and starts the expertise process for a bill entity. It also adds
 * toolbar and context-menu commands for the IDES.SCHET and IDES.SCHET_SLUCH entities. The form
 * handler, the expertise helper and the command definer all reach the server through the shared
 * VCLibData.Instance, so that instance must be set up before any of them runs.
 */
using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.WinForms.Controls;

namespace SchetRegistryClient
{
    public class SchetRegistryModule : ClientModule, ICommandHandler
    {
        /// <summary>
        /// Looks up the load info stored under the IDES group and this module's key, and reports
        /// whether that info is loadable.
        /// </summary>
        public static bool IsClientModuleLoaded()
        {
            return VCLibModuleLoadInfo.IsModuleLoadable(VCLibData.Instance.ModulesData.FindModuleLoadInfo("IDES", "SchetReestrClientModule"));
        }

        /// <summary>
        /// Acts only on COMMAND_OPEN_FORM with no command source; any other process is left
        /// untouched and is not marked processed.
        /// </summary>
        public override void HandleStepResult(CommandSource source, Process process, ProcessOutput output)
        {
            if (source == CommandSource.None && process.Name == "COMMAND_OPEN_FORM")
            {
                FormContext entity = (FormContext)process.Entity;
                string context = process.GetParameterValue("Context") as string;

                // Stays null when the entity name is null, is not listed below, or its context
                // does not match; then no form is opened, but the process is still marked
                // processed.
                FormTemplate control = null;
                string EntityName = VCLibData.Instance.Server.GetEntityName(entity);
                if (EntityName != null)
                {
                    switch (EntityName)
                    {
                        case "IDES.SCHET":
                            if (context == "SluchGroup")
                                control = new SchetClientGroup();
                            else if (context == "LpuSchetCreationCtx")
                            {
                                // In the creation context the bill is given a structure built from
                                // its status column, and its kernel-insert flag is cleared before
                                // the list form is created.
                                SchetEntity s = (SchetEntity)entity;
                                s.AssignEntityStructure(EntityStructure.FromColumn(SchetEntity.StatusColumn));
                                s.GetAssignedSstructIsKernelInsert = false;
                                control = new SchetClientListSluchSchetCreate();
                            }

                            break;
                        case "IDES.SCHET_ZAP":
                            if (context == "LpuSchetCreationCtx")
                                control = new SchetSluchClientListData();
                            break;
                        case "IDES.SCHET_SLUCH":
                            if (context == "LpuSchetCreationCtx")
                                control = new SchetSluchClientData();
                            break;
                        // The four entity types from here down open their form whatever the
                        // context string is.
                        case "IDES.SCHET_ACT_ITEM":
                            control = new SchetActItemClientData();
                            break;
                        case "IDES.SCHET_ACT":
                            control = new SchetActClientData();
                            break;
                        case "IDES.ITEM_ACCEPTED_BY_HAND":
                            control = new SchetHandItemsClientListData();
                            break;
                        case "IDES.SCHET_GROUP":
                            control = new SchetClientGroupList();
                            break;
                    }
                }

                if (control != null)
                {
                    FormsManager.AddActiveForm(control, entity);
                    // The form is added to the active forms before its result is copied onto the
                    // process.
                    process.Result = control.Result;
                }
                process.Processed(false);
            }
        }

        /// <summary>
        /// Runs the ExpertiseSchet process for the bill. Only when the server returns a
        /// ProcessResult does it send a KERNEL_INSERT request carrying the bill's key under
        /// IDES.SCHET and then execute that result as operator; if the returned value is not a
        /// ProcessResult, nothing more is sent.
        /// </summary>
        internal static void StartExpertise(SchetEntity e)
        {
            Process process = VCLibData.Instance.Server.CreateOrRetrieveProcess("ExpertiseSchet", e);
            ProcessResult output = VCLibData.Instance.Server.ExecOperation(ServerRequestOperationsStack.Send(process), process) as ProcessResult;
            if (output != null)
            {
                Request2Server request = new Request2Server();
                RuntimeResolvedGeneralDBRequest2ServerOperations generalGroupOfOperations = new RuntimeResolvedGeneralDBRequest2ServerOperations();
                ResolvedEntityKeys ukEntities = new ResolvedEntityKeys(e.Key.Structure);
                ukEntities.Add(e.Key.Value);
                generalGroupOfOperations.Add("IDES.SCHET", ukEntities);
                request.Add("KERNEL_INSERT", generalGroupOfOperations);
                ServerRequestOperationsStack.Send(new ServerBehaviourRequest(request));
                VCLibData.Instance.Server.ExecAction(output, false, "operator", null);
            }
        }

        /// <summary>
        /// Adds commands only for IDES.SCHET and IDES.SCHET_SLUCH; for any other entity name the
        /// group is left unchanged.
        /// </summary>
        public void DefineCommands(ItemGroup commandCreator, FormContext contextObject, string context, FormCommandTarget target)
        {
            string EntityName = VCLibData.Instance.Server.GetEntityName(contextObject);
            if (EntityName != "IDES.SCHET" && EntityName != "IDES.SCHET_SLUCH")
                return;

            if (EntityName == "IDES.SCHET")
            {
                SchetEntity schet = (SchetEntity)contextObject;

                if (context == "LoadedSchets")
                {
                    commandCreator.AddCommand(ClientCommand.CreateForm("Загрузить реестр клиники", "TakeReestr"), "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");
                    commandCreator.AddCommand(ClientCommand.CreateForm("Загрузить реестр санатория", "TakeReestrRVL"), "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");
                    commandCreator.AddCommand(EntityCommand.Create(FormContext.StandardCommands, "COMMAND_DELETE", InteractionType.Special), "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);

                    // The toolbar always gets the act commands; other targets get them only when
                    // the bill has an act.
                    if (target == FormCommandTarget.Toolbar || (SchetUtils.GetReestrsAct(schet) != null))
                    {
                        commandCreator.AddCommand(ClientCommand.Create("Открыть акт", "OpenReestrAct"), null, null);
                        commandCreator.AddCommand(ClientCommand.Create("Принять счёт", "CloseReestrBase"), null, null);
                    }
                    commandCreator.AddCommand(ClientCommand.Create("Провести экспертизу", "DoExpertise"), "IDES.Client", "IDES.Client.Resources.next2.ico");
                }
                else if (context == "AcceptedSchets")
                {
                    commandCreator.AddCommand(EntityCommand.Create("Установить группу", "SetSchetGroup", InteractionType.Standard), "VCLib.Client", "VCLib.Client.Resources.green_list.ico");
                    commandCreator.AddCommand(ClientCommand.Create("История изменения статуса счета", "AcceptInfoSchet"), null, null);
                    commandCreator.AddCommand(ClientCommand.Create("Выгружено", "DischargeSchet"), null, null);
                }
            }
            else
            {
                SchetSluchEntity sluch = (SchetSluchEntity)contextObject;
                // The detach command is always shown on the toolbar, and elsewhere only when the
                // parent bill's status code is 6.
                if (target == FormCommandTarget.Toolbar || sluch.Schet.Status.Code == 6)
                    commandCreator.AddCommand(ClientCommand.Create("Открепить направление", "ClearLoadDBFDirection"));
                // Standard commands are added only to the context menu, and only when the status
                // code is 5 and the session is not read-only.
                if (target == FormCommandTarget.ContextMenu && sluch.Schet.Status.Code == 5 && !ClientSession.IsReadOnly())
                    commandCreator.AddCommands(FormContext.StandardCommands);
            }
        }
    }
}
