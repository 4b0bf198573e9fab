/*
 * Registers UniteObjectsProcess for IDES.INSURED and IDES.POLICY and offers a command that starts
 * it on grids and filters. ExecuteProcess hands that process to UniteObjectsHelper.Begin.
 * CompleteUniteObjects sets the process state and then calls UniteObjectsHelper.Complete. A
 * COMMAND_OPEN_FORM process reaching this module opens no form.
 */
using System.Collections;

using VCLib.Common;
using VCLib.Client;
using VCLib.Entities;
using VCLib.SDProcessing;

using IDES.Entities;


namespace Ides.Processes.UniteObjects
{
    using FormContext = System.Object;
    public class UniteObjectsModule : ClientModule, ICommandHandler
    {

        #region ClientModule Members

        public static bool IsModuleAvailable()
        {
            return ModuleManager.CheckPermission(ModuleManager.GetModuleKey("IDES", "MovementConfigClientModule"));
        }

        public override void RegisterDictionaries(ItemGroup store, Hashtable param)
        {
            ProcessHandlerRegistry.Default.Register("UniteObjectsProcess", "IDES.INSURED", this);
            ProcessHandlerRegistry.Default.Register("UniteObjectsProcess", "IDES.POLICY", this);
        }

        public override void ExecuteProcess(Process process, ProcessOutput output)
        {
            string code = Verifications.VerifiableProcessCode(process);

            if (code == "UniteObjectsProcess")
            {
                UniteObjectsHelper.Begin(process, output);
                return;
            }
            else if (code != "COMMAND_OPEN_FORM")
                return;

            // A COMMAND_OPEN_FORM process only gets its state set here; no form is built.
            Context.GetProcessParameterValue(process, "Context");

            Context.SetProcessState(process, false);
        }


        /// <summary>
        /// wpfControl is typed as object through the FormContext alias, so the as casts test
        /// whether it is a GridView or a Filter. The command is added only for the UniteObjects
        /// local action on either of those, and its process code matches the one registered above.
        /// </summary>
        public void DefineCommands(ItemGroup store, FormContext wpfControl, string localActionName, FormCommandTarget supplement)
        {
            if (localActionName == "UniteObjects")
            {
                GridView grid = wpfControl as GridView;
                Filter filter = wpfControl as Filter;

                if (grid != null || filter != null)
                {
                    store.AddItem(new ProcessCommand("Объединить", "UniteObjectsProcess"), null, null);
                }
            }
        }
        #endregion

        #region Local action handlers

        internal static void CompleteUniteObjects(Process process, ProcessOutput output)
        {
            // The process state is set before the helper's Complete runs.
            Context.SetProcessState(process, false);
            UniteObjectsHelper.Complete(process, output);
        }
        #endregion
    }
}
