/*
 * Adds a command that starts SetTaxesProcessName and registers this module for that process and
 * for COMMAND_OPEN_FORM on IDES.ADDRESS. The process shows SetTaxesDialog modally in a loop for as
 * long as the dialog returns a GridView. Opening an address record shows SetTaxesForm, initialised
 * from the active form.
 */
using System.Collections;

using VCLib.Common;
using VCLib.Client;
using VCLib.Expressions;
using VCLib.SDProcessing;

using IDES.Entities;

namespace Ides.Processes.SetTaxes
{
    public class SetTaxesModule : ClientModule
    {
        #region ClientModule Members

        public static bool IsModuleAvailable()
        {
            return ModuleManager.CheckPermission(ModuleManager.GetModuleKey("IDES", "SetTaxesClientModule"));
        }

        public override void RegisterDictionaries(ItemGroup store, Hashtable param)
        {
            store.GetGroup("").AddCommand(new ProcessCommand("Налог", "SetTaxesProcessName"), "IDES.Client",
                "IDES.Client.Resources.percent.ico", ItemDisplayStyle.ImageAndText);
            ProcessHandlerRegistry.Default.Register("SetTaxesProcessName", null, this);
            ProcessHandlerRegistry.Default.Register("COMMAND_OPEN_FORM", "IDES.ADDRESS", this);
        }

        public override void ExecuteProcess(Process process, ProcessOutput output)
        {
            #region SetTaxesProcessName
            
            // Cast before the code check, so the dialog path also needs the client form to be a
            // FormContext or null.
            FormContext activeForm = (FormContext)Context.GetClientForm(process);

            string code = Verifications.VerifiableProcessCode(process);

            if (code == "SetTaxesProcessName")
            {
                // The process state is set before the dialog loop, as in the contract-creation
                // process.
                Context.SetProcessState(process, false);
                
                bool flag = true;

                do
                {
                    // Each pass shows a fresh dialog; any result that is not a GridView, null
                    // included, ends the loop.
                    flag = FormManager.ShowModal(new SetTaxesDialog(), true) is GridView;
                } while (flag);

                return;
            }
            else if (code != "COMMAND_OPEN_FORM")
                return;


            Context.GetProcessParameterValue(process, "Context");

            FormTemplate editForm = null;
            // Other entity names leave editForm null, so only the process state is set.
            if (activeForm.SelectedEntity.EntityName == "IDES.ADDRESS")
            {
                editForm = new SetTaxesForm();
            }


            if (editForm != null)
            {
                editForm.InitFrom(activeForm);
                process.StartSubProcess(CommandClientModule.CreateOpenFormProcess("COMMAND_OPEN_FORM", editForm));
            }

            Context.SetProcessState(process, false);
            #endregion
        }


        #endregion ClientModule Members
    }
}
