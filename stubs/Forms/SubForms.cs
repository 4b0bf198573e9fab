// Stand-in for the vendor's data forms as the cards use them (VCLib.Client, GEst.UI): the entity
// under the name EntitySet, the binding of a control (SetQueryGenerator, BindControl), a data form
// embedded in another one and bound to a reference of its entity (IsDataForm: a child, not a window),
// the lookup of an entity of the store (LookupSession.LoadLov) and the search fields and filter of a
// link box's choice.
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using VCLib.Entities;

namespace VCLib.Client
{
    public partial class VCLibDataForm : GEst.UI.IBindableControl
    {
        /// <summary>The entity the form edits (Entity), under the name the cards give it.</summary>
        public EntityData EntitySet => Entity;

        /// <summary>Registers the bound control; an embedded data form learns the form it is bound in.</summary>
        public void BindControl(Control control)
        {
            if (control is VCLibDataForm child)
                child.BindingOwner = this;
            RegisterControl(control);
        }

        /// <summary>Enables the bound controls unless the form only shows its entity.</summary>
        public void EnableFormByEntity()
        {
            foreach (Control control in BoundControls)
                control.Enabled = !IsReadOnly;
        }

        /// <summary>The window that holds the form.</summary>
        public Form GetMainForm() => TopLevelControl as Form ?? this;

        /// <summary>The form that holds the embedded forms (this one).</summary>
        public Control GetContainerForm() => this;

        /// <summary>The window an embedded form belongs to.</summary>
        [Browsable(false)]
        public Form OwnerWindow { get; private set; }

        public void SetParentForm(Form form) => OwnerWindow = form;

        /// <summary>The control that holds an embedded form.</summary>
        [Browsable(false)]
        public Control DataContainer { get; private set; }

        public void SetContainer(Control container) => DataContainer = container;

        /// <summary>Whether the form's entity must be saved with the form that holds it.</summary>
        [DefaultValue(true)]
        public bool SaveRequired { get; private set; } = true;

        public void SetSaveRequired(bool value) => SaveRequired = value;

        /// <summary>Whether the form may read its entity by itself.</summary>
        [DefaultValue(false)]
        public bool AllowQuery { get; private set; }

        public void SetAllowQuery(bool value) => AllowQuery = value;

        /// <summary>Whether the form is embedded in another (a child control, not a window of its own).</summary>
        [DefaultValue(false)]
        public bool IsDataForm
        {
            get => !TopLevel;
            set
            {
                TopLevel = !value;
                if (value)
                {
                    FormBorderStyle = FormBorderStyle.None;
                    Visible = true;
                }
            }
        }

        /// <summary>The form an embedded form is bound in (BindControl).</summary>
        [Browsable(false)]
        public VCLibDataForm BindingOwner { get; private set; }

        /// <summary>The reference attribute of the holding form's entity that an embedded form edits.</summary>
        [DefaultValue(null)]
        public string BindableField { get; set; }

        public void SetQueryGenerator(string field) => BindableField = field;

        /// <summary>
        /// The entity an embedded form edits: setting it shows its values (and brings the form's enabled state up to date); reading it writes the
        /// controls' values into it (with no entity of its own, the holding form's reference stays).
        /// </summary>
        [Browsable(false)]
        public object BoundValue
        {
            get
            {
                if (Entity == null)
                    return HoldingForm()?.Entity?.Record.GetValue(BindableField) is ReferenceValue reference ? reference.Entity : null;
                WriteValues();
                return Entity;
            }
            set
            {
                Entity = value as EntityData;
                InitializeBinding();
                LoadValues();
                UpdateEnabledState();
            }
        }
    }

    public partial class VCLibDataForm
    {
        /// <summary>The form this embedded form is bound in: the one it was bound with, else the nearest data form that holds it.</summary>
        private VCLibDataForm HoldingForm()
        {
            if (BindingOwner != null)
                return BindingOwner;
            for (Control parent = Parent; parent != null; parent = parent.Parent)
                if (parent is VCLibDataForm form)
                    return form;
            return null;
        }
    }

    /// <summary>The session an entity's lookups run in.</summary>
    public partial class LookupSession
    {
        public Sessions.Partition Partition { get; }

        public LookupSession(Sessions.Partition partition)
        {
            Partition = partition;
        }

        /// <summary>Shows the rows of the entity to choose one from; the chosen entity, or null.</summary>
        public EntityData LoadLov(string dataName, bool single)
        {
            using (ListForm list = new ListForm(dataName))
            {
                list.MakeSelection();
                if (single)
                    list.Grid.MultiSelect = false;
                return list.ShowDialog() == DialogResult.OK ? list.SelectedEntities().FirstOrDefault() : null;
            }
        }
    }
}

namespace GEst.UI
{
    public partial class DbcTextBox
    {
        public void SetQueryGenerator(string field) => BindableField = field;
    }

    public partial class DbcComboBoxTbl
    {
        public void SetQueryGenerator(string field) => BindableField = field;
    }

    public partial class VCLibLinkBox
    {
        public void SetQueryGenerator(string field) => BindableField = field;

        /// <summary>The attributes a search in the choice matches on.</summary>
        [Browsable(false)]
        public GEst.Expression.Path[] SearchFields { get; private set; }

        public void SetSearchFields(GEst.Expression.Path[] fields) => SearchFields = fields;

        /// <summary>The conditions the rows offered for choice must meet.</summary>
        [Browsable(false), DefaultValue(null)]
        public GEst.Expression.DataSession SalWindow { get; set; }
    }

    public partial class DbcListView2
    {
        /// <summary>The data name of the rows the list shows.</summary>
        [DefaultValue(null)]
        public string ItemDataName { get; set; }

        /// <summary>Binds the list to the collection the path names, of rows of the data name.</summary>
        public void SetQueryGenerator(string dataName, GEst.Expression.Path path)
        {
            ItemDataName = dataName;
            BindableField = path.Text;
        }
    }
}
