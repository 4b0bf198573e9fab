/*
 * Edits a medical service group by binding its name, number, user and services list to the form's
 * data source. CustomInitControls gives each control a path and then binds it. RefreshState turns
 * adding, removing and user editing on or off from the current edit right. AddServices lets the
 * user pick services in a selection dialog and adds copies of them to the group. ImportServices
 * loads services from an .xls file and then rebinds the form.
 */
using System.ComponentModel;
using System.Windows.Forms;
using GEst.UI;
using GEst.Expression;
using VCLib.Client;
using VCLib.Expressions;
using VCLib.Entities;
using VCLib.SDProcessing;
using IDES.Entities;
using App.Base;
using ProcessContext = global::MedicalServices.MedicalServiceGroup;

namespace App.Services.Forms {
    public partial class ServicesForm : DataFormBase {
        private IContainer components;
        private DbcTextBox _nameTextBox;
        private DbcTextBox _numberTextBox;
        private Label _label1;
        private Label _label2;
        private VCLibLinkBox _userLinkBox;
        private Label _label3;
        private GroupBox _servicesGroupBox;
        private DbcListView2 _servicesLv;
        private LinkLabel _removeServicesLink;
        private LinkLabel _addServicesLink;
        private LinkLabel _importServicesLink;

        /// <summary>
        /// The cast runs on every access, so it gives null when no data source is set and throws if
        /// the data source is of another type.
        /// </summary>
        private ProcessContext CurrentContext {
            get { return (ProcessContext)DataSource; }
        }

        public ServicesForm()
            : base()
        {
            this.InitializePage();
        }

        protected override void CustomInitControls()
        {
            // Each control gets its path from ControlDescriptor before DataBinder binds it, so the
            // binding knows which property to read and write.
            ControlDescriptor.InitPathDbcControl(_nameTextBox, ProcessContext.NamePath);
            DataBinder.BindDbcControl(this, _nameTextBox);
            ControlDescriptor.InitPathDbcControl(_numberTextBox, ProcessContext.NumberPath);
            DataBinder.BindDbcControl(this, _numberTextBox);
            ControlDescriptor.InitPathLinkControl(_userLinkBox, ProcessContext.UserPath);
            DataBinder.BindDbcControl(this, _userLinkBox);
            // The add and remove link labels are attached before the list is bound, so binding
            // sees a list that already has its actions.
            DataBinder.InitPathListControl(_servicesLv, new Path(ProcessContext.ServicesPath));
            _servicesLv.AddLinkLabel = _addServicesLink;
            _servicesLv.RemoveLinkLabel = _removeServicesLink;
            DataBinder.BindDbcControl(this, _servicesLv);
        }

        public override void RefreshState()
        {
            // This runs on every refresh, so the list actions and the user box follow the current
            // edit right; base.RefreshState runs after these flags are set.
            _servicesLv.AllowAdd = SecurityManager.CanEdit;
            _servicesLv.AllowRemove = SecurityManager.CanEdit;
            _userLinkBox.ReadOnly = !SecurityManager.CanEdit;
            base.RefreshState();
        }

        private void AddServices(object sender, UserAddEventArgs e)
        {
            // The dialog lists IDES.MEDICAL_SERVICE entities, and its description names the
            // current group.
            DictionaryItem dlg = DialogManager.CreateSelectObjectDialog();
            dlg.Description = string.Format("Выберите услуги для группы {0}", CurrentContext.Group.Name);
            ((TableBinding)dlg).EntityName = "IDES.MEDICAL_SERVICE";
            dlg.ShowRemoveButton = true;
            dlg.CategoryName = "COLOR_TYPE";
            DataSession ssp = SecurityManager.CreateServiceSecurityProvider();
            ssp.AddFilter(MonoBinaryBooleanOperator.Equal(ProcessItem.GroupPath, ObjectExpression.Dictionary("IDES.MEDICAL_SERVICE_GROUP", null, null)));
            dlg.SecurityProvider = ssp;
            // Services already in the list and those removed in this session are both excluded, so
            // neither can be picked a second time.
            dlg.ExcludedObjects = ListHelper.Union(_servicesLv.GetObjects(null), _servicesLv.RemovedObjects);
            SelectedGroup selected = DialogManager.ShowDialog(dlg);
            if (selected != null)
            {
                // A null result adds nothing; each selected service is copied into the group's
                // session with PersistMode.Copy rather than linked, then added to the group's
                // collection and to the event's item list so the list view shows it.
                foreach (ProcessItem service in selected)
                {
                    ProcessItem newService = CurrentContext.Session.CopyObject<ProcessItem>(service, PersistMode.Copy);
                    CurrentContext.Services.Add(newService);
                    ((UserListModel)e).Items.Add(newService);
                }
            }
        }

        private void ImportServices(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Nothing happens unless the obligatory fields pass verification, or if the user
            // cancels the file dialog.
            if (VerifyObligatoryFields())
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Multiselect = false;
                dlg.FileName = string.Empty;
                dlg.Filter = "Услуги (*.xls)|*.xls";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // The imported result is focused against the current group, and RefreshBind
                    // then reloads the bound controls.
                    DataManager.FocusEntity(ServiceSDProcessing.ImportServicesFromXls(dlg.FileName), CurrentContext);
                    RefreshBind();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
