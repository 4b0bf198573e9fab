/*
 * Edits an LpuModel context: it binds the comment and status fields and lists the LPU's services
 * in one table. A second table lists contractor services whose contract links are in force on the
 * session's report date. Links import a price file for the chosen service group and save the form,
 * and the create command on the contracts table adds a contract to the original model. Both tables
 * report their entities and changes to the tracking form.
 */
namespace PriceImport
{
    using App.Base;
    using GEst.Expression;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;
    using Path = GEst.Expression.Path;
    using ProcessContext = global::MedicalServices.MedicalServiceGroup;

    public partial class LpuContractControl : DataFormBase, VCLib.SDProcessing.ISDTrackableControl
    {
        /// <summary>
        /// Casts ContextObject, so any other context type throws InvalidCastException; the init,
        /// refresh and command code all depend on this.
        /// </summary>
        private LpuModel Lpu
        {
            get { return (LpuModel)ContextObject; }
        }

        public LpuContractControl()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            tbxComment.DataPath = LpuModel.Comment;
            RegisterControl(tbxComment);
            cbxStatus.DataPath = LpuModel.Status;
            RegisterControl(cbxStatus);
            cbxServiceGroup.EntityName = "RENVIFEN.MEDICAL_SERVICE_GROUP";

            DictionaryItem servicesSettings = new DictionaryItem();
            servicesSettings.EntityName = "RENVIFEN.LPU_SERVICE";
            servicesSettings.ColorField = "COLOR_TYPE";
            servicesSettings.UseColors = true;
            servicesSettings.IncludeArchive = true;
            // The services are filtered by Lpu.DataKey.Isn, while the contract-link subquery below
            // uses Lpu.Id.
            servicesSettings.Filter = WhereClause.Equal(AssignPersonModel.Lpu, Expression.Constant(Lpu.DataKey.Isn));
            servicesSettings.Parent = Lpu;
            tblServices.Initialize(servicesSettings);

            DataSession conditions = new DataSession();
            Path subjectPath = Path.Create(ContractLinkModel.ContractSubject, LexemCodes.Subject);
            Path outerSubjectPath = new Path(AddressRecord.ContractSubject);
            // Setting Level 1 on this path alone is what sets it apart from subjectPath in the
            // equality below.
            outerSubjectPath.Level = 1;
            conditions.Add(WhereClause.Equal(subjectPath, outerSubjectPath));
            conditions.Add(WhereClause.Equal(Path.Create(ContractLinkModel.LpuContract, LpuContractModel.Lpu), Expression.Constant(Lpu.Id, null)));
            // Together with the next condition, this keeps only links whose contract covers the
            // report date, end dates included: a contract ending the day before the report date
            // fails the EndDate check.
            conditions.Add(WhereClause.Compare(Path.Create(ContractLinkModel.LpuContract, LpuContractModel.BeginDate), Expression.Constant(Lpu.Session.ReportDate), CompareOperation.LessOrEqual));
            conditions.Add(WhereClause.Compare(Path.Create(ContractLinkModel.LpuContract, LpuContractModel.EndDate), Expression.Constant(Lpu.Session.ReportDate), CompareOperation.GreaterOrEqual));
            SubQuery contractLinks = SubQuery.Create("RENVIFEN.CONTRACT_SUBJECT_LINK_LPU_CONTRACT", conditions);

            DictionaryItem contractorSettings = new DictionaryItem();
            contractorSettings.EntityName = "RENVIFEN.LPU_CONTRACTOR_SERVICE";
            contractorSettings.IncludeArchive = true;
            contractorSettings.Filter = WhereClause.Equal(AssignPersonModel.Lpu, Expression.Constant(Lpu.DataKey.Isn));
            contractorSettings.SubQuery = contractLinks;
            contractorSettings.Parent = Lpu;
            tblContractorServices.Settings = contractorSettings;
            tblContractorServices.SetColumnVisible(AddressRecord.Lpu, false);
            tblContractorServices.SetColumnVisible(AddressRecord.Contractor, false);
            tblContractorServices.Refresh();
        }

        public override void RefreshState()
        {
            tblServices.DataView.Reload(false, false);
            // The label starts hidden and ends visible when at least one of Lpu.Contracts is
            // earmarked, so an empty contract list leaves it hidden.
            lblEarmarked.Visible = false;
            foreach (ContractModel contract in Lpu.Contracts)
            {
                if (contract.IsEarmarked)
                {
                    lblEarmarked.Visible = true;
                }
            }
            base.RefreshState();
        }

        private void linkImportPrice_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The file dialog opens only when EnsureSaved succeeds.
            if (EnsureSaved())
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Multiselect = false;
                dialog.FileName = "";
                dialog.Filter = "Прайс (*.xls)|*.xls";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The as cast gives null when no MedicalServiceGroup is selected, and that
                    // null is passed to PriceImporter.Import as it is.
                    ProcessContext serviceGroup = cbxServiceGroup.SelectedValue as ProcessContext;
                    PriceImporter.Import(new FileInfo(dialog.FileName), Lpu, serviceGroup);
                    // The services table is reloaded after the import, with the same flags as in
                    // RefreshState.
                    tblServices.DataView.Reload(false, false);
                }
            }
        }

        private void tblContracts_ProcessCommand(object sender, ProcessEventArgs e)
        {
            foreach (VCLib.Common.Process process in e.Processes)
            {
                if (process.Name == "COMMAND_CREATE")
                {
                    if (EnsureSaved())
                    {
                        // The new contract is added to the collection on Lpu.Original, not on the
                        // edited context, and is committed only if the editor returns a non-null
                        // result.
                        ContractModel contract = (ContractModel)((LpuModel)Lpu.Original).Contracts.AddNew();
                        if (contract.ShowEditor(true) != null)
                        {
                            contract.Commit();
                        }
                    }
                    // Handled is set even when EnsureSaved fails, so a create request is never
                    // passed on; processes with other names are left untouched.
                    process.Handled = true;
                }
            }
        }

        private void linkSave_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The result is ignored; saving is the whole action.
            EnsureSaved();
        }

        public List<string> GetEntitiesToTrack()
        {
            List<string> entities = new List<string>();
            // Entities from both tables go into one list, services first, and duplicates are kept.
            entities.AddRange(tblServices.GetEntitiesToTrack());
            entities.AddRange(tblContractorServices.GetEntitiesToTrack());
            return entities;
        }

        public void TrackChanges(VCLib.SDProcessing.SDTrackingForm trackForm)
        {
            tblServices.TrackChanges(trackForm);
            tblContractorServices.TrackChanges(trackForm);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
