/*
 * Registers client-side entity forms and open-form command routes for LPU and medical-service
 * data, then turns incoming open-form processes into form messages. RegisterDictionaries builds
 * the form descriptors and maps entity ids to LpuEntity, and the route methods declare which
 * entity ids the module answers. ExecuteProcess picks a layout by entity id, binds the process
 * entity to it and broadcasts it. HandleStepResult does the same for doctor and nurse forms, but
 * only at the NewStaffFinish stage within the LpuSchetCreationCtx context, and opens them modally.
 */
using System.Collections;
using System.Collections.Generic;
using VCLib.Common;
using VCLib.Entities;

namespace Ides.LpuServices
{
    /// <summary>
    /// Класс в котором реализуются процессы создания ЛПУ в клиентской части.
    /// </summary>
    public class LpuModule : ModuleBase
    {
        /// <summary>
        /// Static check that returns the result of registering this module id with ProcessManager;
        /// it needs no module instance.
        /// </summary>
        public static bool IsLpuManagerEnabled() { return ProcessManager.RegisterModule(new ModuleId("IDES", "LpuManagerClientModule")); }

        /// <summary>
        /// Регистрация процесса инициализации.
        /// </summary>
        public override void RegisterDictionaries(RequestContext context, Hashtable nativeContext)
        {
            RequestContext currentContext = ProcessManager.CreateContext(context, "");

            FieldDescriptor configData = new FieldDescriptor();

            configData.Caption = "ЛПУ";
            configData.FormRealId = "IDES.LPU";

            configData.Reloadable = true;
            // Only the LPU form gets a colour form id; the medical-service form is built from a
            // fresh descriptor and has none.
            configData.ColorFormId = "COLOR_TYPE";

            currentContext.Add(ProcessManager.CreateParameter(FormManager.CreateEntityForm(configData)));

            // A new descriptor is needed here; reusing the first one would carry its caption and
            // ColorFormId over into the medical-service form.
            configData = new FieldDescriptor();

            configData.Caption = "Мед. услуги";
            configData.FormRealId = "IDES.MEDICAL_SERVICE";

            configData.Reloadable = true;

            currentContext.Add(ProcessManager.CreateParameter(FormManager.CreateEntityForm(configData)));


            // Both entity ids map to the same LpuEntity type.
            ProcessManager.RegisterEntityType("IDES.MEDICAL_SERVICE", typeof(LpuEntity));
            ProcessManager.RegisterEntityType("IDES.LPU", typeof(LpuEntity));
        }
        /// <summary>
        /// Регистрация входных команд
        /// </summary>
        public override List<CommandDescriptor> GetCommandRoutes()
        {
            // Routes are appended to the base list, so any routes the base class returns stay in
            // place.
            List<CommandDescriptor> modList = base.GetCommandRoutes();
            modList.Add(ProcessCommand("COMMAND_OPEN_FORM", "IDES.LPU"));
            modList.Add(ProcessCommand("COMMAND_OPEN_FORM", "IDES.MEDICAL_SERVICE"));
            modList.Add(ProcessCommand("COMMAND_OPEN_FORM", "IDES.MEDICAL_SERVICE_GROUP"));
            modList.Add(ProcessCommand("COMMAND_OPEN_FORM", "IDES.EXCEPTION"));
            modList.Add(ProcessCommand("COMMAND_OPEN_FORM", "IDES.EXCEPTION_CONDITION"));
            modList.Add(ProcessCommand("COMMAND_OPEN_FORM", "IDES.LPU_PRICE_RECORD"));
            // Doctor and nurse ids have no case in ExecuteProcess; their forms are built in
            // HandleStepResult.
            modList.Add(ProcessCommand("COMMAND_OPEN_FORM", "IDES.LPU_DOCTOR"));
            modList.Add(ProcessCommand("COMMAND_OPEN_FORM", "IDES.LPU_NURSE"));
            return modList;
        }
        /// <summary>
        /// Регистрация входных команд для администрирования
        /// </summary>
        public override List<CommandDescriptor> GetExtraCommandRoutes()
        {
            List<CommandDescriptor> modList = base.GetExtraCommandRoutes();
            modList.Add(ProcessCommand("COMMAND_OPEN_FORM", "IDES.LPU_DOCTOR"));
            modList.Add(ProcessCommand("COMMAND_OPEN_FORM", "IDES.LPU_NURSE"));
            return modList;
        }


        public override void ExecuteProcess(Process process, ProcessOutput output)
        {
            // The direct cast throws if the process parameter is not an EntityProcess;
            // HandleStepResult checks with is first instead.
            EntityProcess entry = (EntityProcess)GetParameter(process);

            string processKindId = GetKindId(process);

            if (processKindId == "COMMAND_OPEN_FORM")
            {
                GetContext(process, "Context");

                FormDescriptor formLayout = null;

                // The entity id selects the layout; ids with no case, such as
                // IDES.LPU_PRICE_RECORD, leave formLayout null.
                switch (entry.Id.Value)
	            {
		            case "IDES.MEDICAL_SERVICE":
                        formLayout = LpuManager.FormMedicalService();
                        break;
		            case "IDES.MEDICAL_SERVICE_GROUP":
                        formLayout = LpuManager.FormMedicalServiceGroup();
                        break;
		            case "IDES.EXCEPTION":
                        formLayout = LpuManager.FormException();
                        break;
		            case "IDES.EXCEPTION_CONDITION":
		                formLayout = LpuManager.FormExceptionCondition();
                        break;
		            case "IDES.LPU":
                        formLayout = LpuManager.FormLpu();
                        break;
                    case "IDES.LPU_SERVICE":
                    case "IDES.LPU_CONTRACTOR_SERVICE":
	                    // Both service ids share one layout, and ForceModal is set in the process
	                    // context before it is built.
	                    SetContext(process, "ForceModal", true);
                        formLayout = LpuManager.FormLpuService();
                        break;
	                default:
                        break;
	            }

                // When no case matched nothing is broadcast, but the completion message below is
                // still sent.
                if (formLayout != null)
                {
                    // The entity is attached to the layout before broadcasting, so the layout
                    // carries it when the message goes out.
                    NativeContext.AddData(formLayout, entry);
                    process.Broadcast(MessageHelper.CreateCommandMessage("COMMAND_OPEN_FORM", formLayout));

                }

                SendCompletionMessage(process, false);
            }
        }

        public override void HandleStepResult(VCLib.Client.CommandStage args, Process process, ProcessOutput output)
        {
            // Reacts only at the NewStaffFinish stage; every other stage is ignored without a
            // completion message.
            if (args == VCLib.Client.CommandStage.NewStaffFinish)
            {
                string processKindId = GetKindId(process);
                if ((processKindId == "COMMAND_OPEN_FORM"))
                {
                    string context = GetContext(process, "Context") as string;
                    // Both the parameter type and the context value must match, otherwise the
                    // method returns without sending anything.
                    if (GetParameter(process) is EntityProcess && context == "LpuSchetCreationCtx")
                    {
                        EntityProcess entry = (EntityProcess)GetParameter(process);
                        FormDescriptor formLayout = null;

                        GetContextValue(process, "ForceModal");

                        switch (entry.Id.Value)
                        {
                            case "IDES.LPU_DOCTOR":
                                formLayout = LpuManager.FormLpuDoctor();
                                break;
                            case "IDES.LPU_NURSE":
                                formLayout = LpuManager.FormLpuNurse();
                                break;
                            default:
                                break;
                        }
                        if (formLayout != null)
                        {
                            NativeContext.AddData(formLayout, entry);
                            // Unlike ExecuteProcess, the command message is wrapped in a modal
                            // message, so doctor and nurse forms open modally.
                            process.Broadcast(MessageHelper.CreateModalMessage(ProcessManager.CreateCommandMessage(formLayout)));
                        }

                        // Completion is sent here even when the entity id was neither doctor nor
                        // nurse.
                        SendCompletionMessage(process, false);
                    }
                }
            }
        }
    }
}
