/*
 * Edits a WarrantyPrograms.WarrantyProgram context: it binds the status, type, name, code and
 * comment fields and lists the program's services in a table filtered by the program's id. Adding
 * to the table opens a multi-select dialog of medical services, and each pick not already in the
 * program becomes a new program service. Two links run the table's price and service commands, and
 * they are enabled only when the form is not read-only. The table reports its entities and changes
 * to the tracking form.
 */
namespace ServiceControls
{
    using App.Base;
    using GEst.Expression;
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Страница для редактирования услуги гарантийной программы.
    /// </summary>
    /// 
    public partial class ServiceListControl : DataFormBase, VCLib.SDProcessing.ISDTrackableControl
    {
        /// <summary>
        /// Casts ContextObject; a null context gives null here, which the ?. chains in
        /// CustomInitControls allow, but the add handler needs a non-null program.
        /// </summary>
        private WarrantyPrograms.WarrantyProgram WarrantyProgram
        {
            get { return (WarrantyPrograms.WarrantyProgram)ContextObject; }
        }

        public ServiceListControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация элементов управления
        /// </summary>
        /// 
        protected override void CustomInitControls()
        {
            cbxStatus.DataPath = WarrantyProgramModel.Status;
            RegisterControl(cbxStatus);
            cbxType.DataPath = WarrantyProgramModel.Type;
            RegisterControl(cbxType);

            DictionaryItem settings = new DictionaryItem();
            settings.EntityName = "RENVIFEN.WARRANTY_PROGRAM_SERVICE";
            settings.IncludeArchive = true;
            // With no program or no key, the filter compares against a null constant and Parent is
            // null.
            settings.Filter = WhereClause.Equal(WarrantyProgramServiceModel.WarrantyProgram, Expression.Constant(WarrantyProgram?.DataKey?.Id));
            settings.Parent = WarrantyProgram?.DataKey?.Id;
            settings.RelationName = "ChildList";
            tblTable.Initialize(settings);
            tblTable.Refresh();

            tbxName.DataPath = WarrantyProgramModel.Name;
            RegisterControl(tbxName);
            tbxCode.DataPath = WarrantyProgramModel.Code;
            RegisterControl(tbxCode);
            tbxComment.DataPath = WarrantyProgramModel.Comment;
            RegisterControl(tbxComment);
        }

        public override void RefreshState()
        {
            // Both edit links are set before base.RefreshState and are disabled whenever the form
            // is read-only.
            linkEditCost.Enabled = !IsReadOnly;
            linkEditService.Enabled = !IsReadOnly;
            base.RefreshState();
        }

        #region Обработчики событий

        /// <summary>
        /// Добавить услуги
        /// </summary>
        private void tblTable_UserAdd(object sender, UserAddEventArgs e)
        {
            DictionaryItem medical_services = new DictionaryItem();
            medical_services.IncludeArchive = true;
            medical_services.EntityName = "RENVIFEN.MEDICAL_SERVICE";
            medical_services.MultiSelect = true;
            medical_services.Caption = "Выберите услуги";
            // Services already in the table's values, read through the Services/MedicalService
            // path, are excluded from the dialog.
            medical_services.ExcludedItems = tblTable.GetValues(null).GetChild(Path.Create(WarrantyProgramModel.Services, WarrantyProgramServiceModel.MedicalService));
            SelectedGroup selected = SelectionDialog.Show(medical_services);

            // An empty selection adds nothing and shows no message.
            if (selected.Count > 0)
            {
                StringBuilder errorMessages = new StringBuilder();
                foreach (ProcessItem service in selected)
                {
                    bool valid = true;
                    // A second check against WarrantyProgram.Services catches picks already in the
                    // program; the first match records the service code and stops the scan.
                    foreach (WarrantyProgramServices.WarrantyProgramService existing in WarrantyProgram.Services)
                    {
                        if (existing.MedicalService == service)
                        {
                            errorMessages.AppendLine(string.Format("Услуга, с кодом {0} уже существует", Convert.ToString(service.Code)));
                            valid = false;
                            break;
                        }
                    }
                    if (valid)
                    {
                        // Each new service is created in the program's own collection and is also
                        // passed back through e.AddedItems.
                        WarrantyProgramServices.WarrantyProgramService programService = (WarrantyProgramServices.WarrantyProgramService)WarrantyProgram.Services.AddNew();
                        programService.MedicalService = service;
                        e.AddedItems.Add(programService);
                    }
                }
                // Duplicate codes are gathered and shown in one message after the loop, and valid
                // picks are still added: picking three services of which one already exists adds
                // two and reports one line.
                if (errorMessages.Length > 0)
                {
                    NotificationHelper.ShowErrorMessage(errorMessages.ToString());
                }
            }
        }

        private void linkEditCost_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // If the table has no command for FormContext.PriceCommand, the click does nothing.
            ItemEntry command = tblTable.Commands.FindCommand(FormContext.PriceCommand);
            if (command != null)
            {
                tblTable.ExecuteCommand(command);
            }
        }

        /// <summary>
        /// Редактирование услуги
        /// </summary>
        private void linkEditService_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This is the same lookup as the price link, using FormContext.ServiceCommand.
            ItemEntry command = tblTable.Commands.FindCommand(FormContext.ServiceCommand);
            if (command != null)
            {
                tblTable.ExecuteCommand(command);
            }
        }
        #endregion

        public List<string> GetEntitiesToTrack()
        {
            return tblTable.GetEntitiesToTrack();
        }

        /// <summary>
        /// Отслеживание сохраняемых данных.
        /// </summary>
        public void TrackChanges(VCLib.SDProcessing.SDTrackingForm trackForm)
        {
            tblTable.TrackChanges(trackForm);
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
