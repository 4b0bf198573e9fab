/*
 * Registers two grid entries for LPU and medical-service records, declares COMMAND_OPEN_FORM
 * routes for a set of IDES entities, and handles those commands by choosing an edit form from the
 * selected entity's name. ExecuteProcess builds the matching form, initialises it from the active
 * form and starts it as a sub-process. HandleStepResult runs after a step succeeds. When the
 * process carries the LpuSchetCreationCtx context, it removes the ForceModal flag that
 * ExecuteProcess may have set and opens a doctor or nurse list as a find-result sub-process.
 * IsModuleAvailable gates access through a permission check on the module key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using VCLib.Common;
using VCLib.Client;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.SDProcessing;

using IDES.Entities;

using Pages;

namespace Ides.Processes.LpuManager
{
    public class LpuManagerModule : ClientModule
    {
        #region ClientModule Members

        public static bool IsModuleAvailable()
        {
            return ModuleManager.CheckPermission(ModuleManager.GetModuleKey("IDES", "LpuManagerClientModule"));
        }

        /// <summary>
        /// Adds both grid entries to the same group, each wrapped as a show-grid-form process, then
        /// actualises the view synchronisation sign of the two shown entities against CommandPage.
        /// </summary>
        public override void RegisterDictionaries(ItemGroup store, Hashtable param)
        {
            ItemGroup lpuCatalogGroup = store.GetGroup("");


            DictionaryItem lpuTable = new DictionaryItem();
            lpuTable.Caption = "ЛПУ";
            ((TableBinding)lpuTable).EntityName = "IDES.LPU";
            // The LPU grid shows its filter panel and uses COLOR_TYPE as its colour-type setting;
            // the medical-service grid below shows its filter but sets no colour type.
            lpuTable.showFilter = true;
            lpuTable.color_type = "COLOR_TYPE";
            ((Collection<ItemEntry>)lpuCatalogGroup).Add(ItemEntry.FromProcess(CommandClientModule.CreateShowGridFormProcess(lpuTable)));

            DictionaryItem medicalServiceTable = new DictionaryItem();
            medicalServiceTable.Caption = "Мед. услуги";
            ((TableBinding)medicalServiceTable).EntityName = "IDES.MEDICAL_SERVICE";
            medicalServiceTable.showFilter = true;
            ((Collection<ItemEntry>)lpuCatalogGroup).Add(ItemEntry.FromProcess(CommandClientModule.CreateShowGridFormProcess(medicalServiceTable)));

            #region Fixed for dynamic view
            // The region marks these calls as needed for dynamic view: each entity given a grid
            // entry above has its view synchronisation sign actualised for the CommandPage type.
            GlobalClientModule.ActualizeViewSynchroSign("IDES.MEDICAL_SERVICE", typeof(CommandPage));
            GlobalClientModule.ActualizeViewSynchroSign("IDES.LPU", typeof(CommandPage));
            #endregion
        }

        /// <summary>
        /// Starts from the base list and appends one COMMAND_OPEN_FORM route per entity name.
        /// ExecuteProcess builds a form only for MEDICAL_SERVICE, MEDICAL_SERVICE_GROUP, EXCEPTION,
        /// EXCEPTION_CONDITION and LPU. LPU_PRICE_RECORD, LPU_DOCTOR and LPU_NURSE reach its switch
        /// without a match, and only the doctor and nurse names are picked up in HandleStepResult.
        /// </summary>
        public override List<LocalActionDescriptor> GetCommandRoutes()
        {
            List<LocalActionDescriptor> descriptors = base.GetCommandRoutes();
            descriptors.Add(CommandClientModule.CreateCommandOpenForm("COMMAND_OPEN_FORM", "IDES.LPU"));
            descriptors.Add(CommandClientModule.CreateCommandOpenForm("COMMAND_OPEN_FORM", "IDES.MEDICAL_SERVICE"));
            descriptors.Add(CommandClientModule.CreateCommandOpenForm("COMMAND_OPEN_FORM", "IDES.MEDICAL_SERVICE_GROUP"));
            descriptors.Add(CommandClientModule.CreateCommandOpenForm("COMMAND_OPEN_FORM", "IDES.EXCEPTION"));
            descriptors.Add(CommandClientModule.CreateCommandOpenForm("COMMAND_OPEN_FORM", "IDES.EXCEPTION_CONDITION"));
            descriptors.Add(CommandClientModule.CreateCommandOpenForm("COMMAND_OPEN_FORM", "IDES.LPU_PRICE_RECORD"));
            descriptors.Add(CommandClientModule.CreateCommandOpenForm("COMMAND_OPEN_FORM", "IDES.LPU_DOCTOR"));
            descriptors.Add(CommandClientModule.CreateCommandOpenForm("COMMAND_OPEN_FORM", "IDES.LPU_NURSE"));

            return descriptors;
        }

        /// <summary>
        /// Extra routes add the doctor and nurse entities on top of whatever the base class
        /// returns; both names also appear in GetCommandRoutes.
        /// </summary>
        public override List<LocalActionDescriptor> GetExtraCommandRoutes()
        {
            List<LocalActionDescriptor> descriptors = base.GetExtraCommandRoutes();

            descriptors.Add(CommandClientModule.CreateCommandOpenForm("COMMAND_OPEN_FORM", "IDES.LPU_DOCTOR"));
            descriptors.Add(CommandClientModule.CreateCommandOpenForm("COMMAND_OPEN_FORM", "IDES.LPU_NURSE"));

            return descriptors;
        }

        public override void ExecuteProcess(Process process, ProcessOutput output)
        {
            // The client form is cast directly, so a non-null client form of another type throws
            // InvalidCastException here, before the process code is checked.
            FormContext activeForm = (FormContext)Context.GetClientForm(process);

            #region COMMAND_OPEN_FORM

            if (Verifications.VerifiableProcessCode(process) == "COMMAND_OPEN_FORM")
            {
                Context.GetProcessParameterValue(process, "Context");

                FormTemplate editForm = null;

                // Chooses the form by the selected entity's name; a name with no case leaves
                // editForm null, so nothing opens but the process state is still set below.
                // Example: a selected IDES.LPU_DOCTOR record matches no case here.
                switch (activeForm.SelectedEntity.EntityName)
                {
                    case "IDES.MEDICAL_SERVICE":
                        editForm = new MedicalServiceEditForm();
                        break;

                    case "IDES.MEDICAL_SERVICE_GROUP":
                        editForm = new MedicalServiceGroupEditForm();
                        break;

                    case "IDES.EXCEPTION":
                        editForm = new ExceptionEditForm();
                        break;

                    case "IDES.EXCEPTION_CONDITION":
                        editForm = new ExceptionConditionEditForm();
                        break;

                    case "IDES.LPU":
                        editForm = new LpuEditForm();
                        break;

                    // Both service entity names share one form and are forced modal through the
                    // ForceModal parameter, which HandleStepResult removes on the
                    // LpuSchetCreationCtx path.
                    case "IDES.LPU_SERVICE":
                    case "IDES.LPU_CONTRACTOR_SERVICE":
                        Context.SetProcessParameterValue(process, "ForceModal", true);
                        editForm = new LpuContractorServiceEditForm();
                        break;
                }

                if (editForm != null)
                {
                    // InitFrom runs before the sub-process starts so the new form is set up from
                    // the active form.
                    editForm.InitFrom(activeForm);
                    process.StartSubProcess(CommandClientModule.CreateOpenFormProcess("COMMAND_OPEN_FORM", editForm));
                }
                // Reached on every COMMAND_OPEN_FORM, whether or not a form was opened.
                Context.SetProcessState(process, false);
            }
            #endregion

        }

        /// <summary>
        /// Acts only on a successful COMMAND_OPEN_FORM step whose Context parameter is the string
        /// LpuSchetCreationCtx. A missing or non-string parameter gives null from the as cast,
        /// which never equals that string, so the method then does nothing.
        /// </summary>
        public override void HandleStepResult(StepResult state, Process process, ProcessOutput output)
        {
            #region LpuSchetCreation

            if (state == StepResult.Success && Verifications.VerifiableProcessCode(process) == "COMMAND_OPEN_FORM")
            {
                string formType = Context.GetProcessParameterValue(process, "Context") as string;
                // The is test guards the cast below, so, unlike ExecuteProcess, a client form of
                // another type is skipped without an exception.
                if (Context.GetClientForm(process) is FormContext && string.Equals(formType, "LpuSchetCreationCtx"))
                {
                    FormContext ownerForm = (FormContext)Context.GetClientForm(process);

                    FormTemplate editForm = null;
                    // ForceModal is removed before the switch, whether or not an entity name below
                    // matches.
                    Context.RemoveProcessParameter(process, "ForceModal");
                    switch (ownerForm.SelectedEntity.EntityName)
                    {
                        case "IDES.LPU_DOCTOR":
                            editForm = new LpuDoctorListForm();
                            break;

                        case "IDES.LPU_NURSE":
                            editForm = new LpuNurseListForm();
                            break;
                    }

                    if (editForm != null)
                    {
                        editForm.InitFrom(ownerForm);
                        // The list is opened as a temporary form wrapped in a find-result process,
                        // not through the plain open-form process used in ExecuteProcess.
                        process.StartSubProcess(CommandClientModule.CreateFindResultProcess(CommandClientModule.CreateOpenTempFormProcess(editForm)));
                    }
                    // Set only on the LpuSchetCreationCtx path; for other successful steps this
                    // method leaves the process state untouched.
                    Context.SetProcessState(process, false);
                }
            }
            #endregion
        }
        #endregion
    }
}
