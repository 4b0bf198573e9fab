/*
 * Adds a command that starts CreateContractProcessName and two grids over IDES.PERSONAL_CONTRACT
 * that differ by a CurrentState filter. It then registers this module for that process and for
 * COMMAND_OPEN_FORM on personal contracts. The create process keeps reopening a modal
 * contract-creation dialog until that dialog returns something other than a GridView. Opening a
 * personal contract shows App.Contracts.ContractPrintForm, initialised from the active form.
 */
using System.Collections;
using System.Collections.ObjectModel;

using VCLib.Common;
using VCLib.Expressions;
using VCLib.Entities;
using VCLib.Client;
using VCLib.SDProcessing;

using IDES.Entities;
using Ui.PersonalContract;
using VCLib.Common.Entity;
using MainOfficeCodes = RENVIFEN.Entities.MainOfficeCodes;

namespace Ides.Processes.PersonalContracts
{
    public partial class PersonalContractsModule : ClientModule
    {
        #region ClientModule Members

        public static bool IsModuleAvailable()
        {
            return ModuleManager.CheckPermission(ModuleManager.GetModuleKey("IDES", "PersonalContractsClientModule"));
        }

        public override void RegisterDictionaries(ItemGroup store, Hashtable param)
        {
            // The same process code is registered below and tested in ExecuteProcess; the icon is
            // taken from the named resource.
            store.GetGroup("").AddCommand(new ProcessCommand("Индивидуальные договора", "CreateContractProcessName"), "IDES.Client",
                                          "IDES.Client.Resources.signature.ico", ItemDisplayStyle.ImageAndText);

            ItemGroup personalContractsGroup = store.GetGroup("");

            DictionaryItem personalContractsGridForOpenContracts = new DictionaryItem();
            personalContractsGridForOpenContracts.Caption = "Открытые";
            ((TableBinding)personalContractsGridForOpenContracts).EntityName = "IDES.PERSONAL_CONTRACT";

            DataSession pExpressionForOpenContracts = HelperManager.CreateNew();
            // The open grid keeps records matching the CurrentState comparison against an
            // IDES.SCHET_SLUCH parameter; the closed grid below repeats that comparison with an
            // extra true argument, the only difference between the two base filters.
            HelperManager.And(pExpressionForOpenContracts, HelperManager.Eq(MainOfficeCodes.CurrentState, new ADParameter("IDES.SCHET_SLUCH", null, null)));
            // Unless LpuMeOrDemo is set, each grid is also limited by the current-insurer filter.
            if (!DataHelper.LpuMeOrDemo)
                HelperManager.And(pExpressionForOpenContracts, HelperManager.FilterByCurrentInsurer());
            personalContractsGridForOpenContracts.Filter = pExpressionForOpenContracts;
            personalContractsGridForOpenContracts.showFilter = false;
            ((Collection<ItemEntry>)personalContractsGroup).Add(ItemEntry.FromProcess(CommandClientModule.CreateShowGridFormProcess(personalContractsGridForOpenContracts)));

            DictionaryItem personalContractsGridForClosedContracts = new DictionaryItem();
            personalContractsGridForClosedContracts.Caption = "Закрытые";
            ((TableBinding)personalContractsGridForClosedContracts).EntityName = "IDES.PERSONAL_CONTRACT";

            DataSession pExpressionForClosedContracts = HelperManager.CreateNew();
            HelperManager.And(pExpressionForClosedContracts, HelperManager.Eq(MainOfficeCodes.CurrentState, new ADParameter("IDES.SCHET_SLUCH", null, null), true));
            if (!DataHelper.LpuMeOrDemo)
                HelperManager.And(pExpressionForClosedContracts, HelperManager.FilterByCurrentInsurer());
            personalContractsGridForClosedContracts.Filter = pExpressionForClosedContracts;
            personalContractsGridForClosedContracts.showFilter = false;
            ((Collection<ItemEntry>)personalContractsGroup).Add(ItemEntry.FromProcess(CommandClientModule.CreateShowGridFormProcess(personalContractsGridForClosedContracts)));

            // CreateContractProcessName is registered without an entity name, and
            // COMMAND_OPEN_FORM only for IDES.PERSONAL_CONTRACT.
            ProcessHandlerRegistry.Default.Register("CreateContractProcessName", null, this);
            ProcessHandlerRegistry.Default.Register("COMMAND_OPEN_FORM", "IDES.PERSONAL_CONTRACT", this);
        }

        public override void ExecuteProcess(Process process, ProcessOutput output)
        {
            #region CreateContractProcessName

            FormContext activeForm = (FormContext)Context.GetClientForm(process);

            string code = Verifications.VerifiableProcessCode(process);

            if (code == "CreateContractProcessName")
            {
                // The process state is set before the dialog loop starts, so it is already updated
                // while the dialogs are shown.
                Context.SetProcessState(process, false);
                bool flag = true;
                do
                {
                    // A new dialog is created on each pass. The loop repeats while ShowModal
                    // returns a GridView and stops on any other result, null included, since is
                    // gives false for null.
                    flag = FormManager.ShowModal(new CreateContractsForm(), true) is GridView;
                } while (flag);
                return;
            }
            else if (code != "COMMAND_OPEN_FORM")
                return;

            Context.GetProcessParameterValue(process, "Context");

            FormTemplate editForm = null;
            // Only personal contracts get a form; any other selected entity opens nothing and just
            // has its process state set.
            if (activeForm.SelectedEntity.EntityName == "IDES.PERSONAL_CONTRACT")
            {
                editForm = new App.Contracts.ContractPrintForm();
            }


            if (editForm != null)
            {
                editForm.InitFrom(activeForm);
                process.StartSubProcess(CommandClientModule.CreateOpenFormProcess("COMMAND_OPEN_FORM", editForm));
            }

            Context.SetProcessState(process, false);
            #endregion
        }

        #endregion
    }
}
