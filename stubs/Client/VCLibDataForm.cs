// Stand-in for the vendor's data form (VCLib.Client.VCLibDataForm): a WinForms form that holds one
// entity and binds each registered data control to an attribute of it (the control's BindableField):
// on load it puts the attribute values into the controls, on OK it writes them back and saves the
// entity (EntityData.Save); a validation failure shows the entity's own message beside the control
// of the attribute and in a message box, and the form stays open.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GEst.UI;
using VCLib.Entities;

namespace VCLib.Client
{
    public partial class VCLibDataForm : GEst.UI.BaseForm
    {
        private readonly List<Control> boundControls = new List<Control>();
        private bool initialized, loading;
        /// <summary>The value each bound control showed when the entity's values were last put into it.</summary>
        private readonly Dictionary<Control, object> loadedValues = new Dictionary<Control, object>();

        /// <summary>Shows the validation messages beside the controls of their attributes.</summary>
        protected ErrorProvider errorProvider = new ErrorProvider();

        public VCLibDataForm()
        {
        }

        /// <summary>The entity the form edits (the form's context, which COMMAND_OPEN_FORM sets).</summary>
        public EntityData Context { get; set; }

        /// <summary>The entity the form edits.</summary>
        public EntityData Entity { get => Context; set => Context = value; }

        /// <summary>The key under which the main window finds the form open (data name and key).</summary>
        public string FormKey => Entity == null ? Name : Entity.DataName + ":" + Entity.Key;

        public System.Data.IsolationLevel IsolationLevel { get; set; } = System.Data.IsolationLevel.ReadCommitted;

        /// <summary>The controls bound to attributes, in the order they were registered.</summary>
        public IReadOnlyList<Control> BoundControls => boundControls;

        /// <summary>The messages of the last failed save.</summary>
        public string LastError { get; private set; }

        /// <summary>Binds the control (its BindableField) to the form's entity.</summary>
        public void RegisterControl(Control control)
        {
            if (control != null && !boundControls.Contains(control))
            {
                boundControls.Add(control);
                // A typed value is in the entity at once, as the form's own handlers (Leave, ...) read it there.
                if (control is TextBox)
                    control.TextChanged += (s, e) => { if (initialized && !loading) WriteValue(control); };
            }
        }

        /// <summary>The form's own binding of its controls (SetBindableField + RegisterControl).</summary>
        protected virtual void CustomInitControls() { }

        public virtual void InitControls() { }

        /// <summary>Brings the controls' enabled/visible states up to date.</summary>
        public virtual void RefreshState() { }

        /// <summary>The attributes the form reads of its entity: those of its bound controls.</summary>
        public virtual Attributes.AttributeSet GetRequiredAttributes(AttributeContext context)
        {
            Attributes.AttributeSet set = new Attributes.AttributeSet();
            foreach (Control control in boundControls)
            {
                string field = ControlUtils.GetBindableField(control);
                if (!string.IsNullOrEmpty(field) && !set.Contains(field))
                    set.Add(field);
            }
            return set;
        }

        public virtual void OnFormLoaded() => SetupListView();

        /// <summary>Runs after the entity was saved.</summary>
        protected virtual void AfterSave() { }

        public virtual bool ConfirmSave(bool silent) => true;

        /// <summary>The form's own step before the entity is saved (the values are written already).</summary>
        protected virtual void Save()
        {
        }

        /// <summary>Binds the controls and loads the entity's values into them (once).</summary>
        public void InitializeBinding()
        {
            if (initialized)
                return;
            initialized = true;
            CustomInitControls();
            InitControls();
            LoadValues();
            OnFormLoaded();
            RefreshState();
            BindTabPages(this);
        }

        /// <summary>A form binds the controls of its selected tab page when it reads its attributes: they are read again when another page is chosen (the values typed so far kept).</summary>
        private void BindTabPages(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is TabControl tabs)
                    tabs.SelectedIndexChanged += (s, e) => { WriteValues(); GetRequiredAttributes(new AttributeContext(Entity)); LoadValues(); };
                BindTabPages(control);
            }
        }

        /// <summary>Puts the entity's attribute values into the bound controls.</summary>
        public void LoadValues()
        {
            if (Entity == null)
                return;
            loading = true;
            foreach (Control control in boundControls)
            {
                EntityData owner = BoundOwner(control, out string field);
                if (owner != null)
                {
                    DataValue value = owner.Record.GetValue(field);
                    if (control is VCLibLinkBox link && link.TargetName == null && owner.Definition.GetAttribute(field) is References.ReferenceAttribute target)
                        link.TargetName = target.Target?.Name;
                    ((IBindableControl)control).BoundValue = value is ReferenceValue reference ? reference.Entity : value.Value;
                    loadedValues[control] = ((IBindableControl)control).BoundValue;
                }
            }
            loading = false;
        }

        /// <summary>Writes the bound controls' values into the entity's attributes: those of the controls changed since they were loaded (of two controls bound to one attribute, the one changed).</summary>
        public void WriteValues()
        {
            if (Entity == null)
                return;
            foreach (Control control in boundControls.Where(c => !loadedValues.TryGetValue(c, out object loaded) || !Equals(((IBindableControl)c).BoundValue, loaded)).ToList())
                WriteValue(control);
            foreach (GEst.Controls.ObjectList.IEntityController controller in controllers)
                controller.Write();
        }

        private void WriteValue(Control control)
        {
            EntityData owner = BoundOwner(control, out string field);
            if (owner != null)
                owner.Record.GetValue(field).Value = ((IBindableControl)control).BoundValue;
        }

        /// <summary>The entity that holds the bound control's attribute (its path followed), and the attribute's name; null when the control is bound to no attribute the entity has.</summary>
        private EntityData BoundOwner(Control control, out string field)
        {
            field = ControlUtils.GetBindableField(control);
            EntityData owner = PathOwner(ref field);
            return control is IBindableControl && !string.IsNullOrEmpty(field) && owner != null && owner.Definition.GetAttribute(field) != null ? owner : null;
        }

        /// <summary>Writes the values back and saves the entity; false (with the message shown) when it isn't valid.</summary>
        public bool SaveEntity(bool silent)
        {
            errorProvider.Clear();
            LastError = null;
            try
            {
                WriteValues();
                if (!ConfirmSave(silent))
                    return false;
                Save();
                Entity?.Save();
                if (Entity != null)
                    EntityGraph.SaveChanges(Entity);
            }
            catch (Exception error) when (error is ValidationResults.ValidationException || error is VCLib.Common.ValidationException || error is ArgumentException || error is InvalidOperationException)
            {
                LastError = error.Message;
                if (error is ValidationResults.ValidationException invalid)
                    foreach (var message in invalid.Result.Messages)
                    {
                        Control control = boundControls.FirstOrDefault(c => ControlUtils.GetBindableField(c) == message.Attribute);
                        if (control != null)
                            errorProvider.SetError(control, message.Text);
                    }
                if (!silent)
                    MessageBox.Show(this, error.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            AfterSave();
            return true;
        }

        protected override void OnLoad(EventArgs e)
        {
            InitializeBinding();
            if (TopLevel && Controls.Find("OkButton", false).Length == 0)
            {
                FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft, Name = "ButtonPanel" };
                Button cancel = new Button { Text = "Отмена", Name = "CancelButton", DialogResult = DialogResult.Cancel };
                Button ok = new Button { Text = "OK", Name = "OkButton" };
                ok.Click += (s, a) => { if (SaveEntity(false)) { DialogResult = DialogResult.OK; Close(); } };
                cancel.Click += (s, a) => Close();
                buttons.Controls.Add(cancel);
                buttons.Controls.Add(ok);
                MaximumSize = Size.Empty; // the form's designed size fitted the vendor host's frame: the buttons go below its controls
                var anchors = Controls.Cast<Control>().Where(c => c.Dock == DockStyle.None).ToDictionary(c => c, c => c.Anchor); // which stay where they were designed
                foreach (Control control in anchors.Keys)
                    control.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                ClientSize = new Size(ClientSize.Width, Math.Max(ClientSize.Height, Controls.Cast<Control>().Select(c => c.Bottom + 4).DefaultIfEmpty(0).Max()) + buttons.Height);
                foreach (var pair in anchors)
                    pair.Key.Anchor = pair.Value;
                Controls.Add(buttons);
                CancelButton = cancel; // no accept button: Return stays with the form's controls (a search box's Return searches)
            }
            base.OnLoad(e);
        }
    }

    /// <summary>The request of the attributes a form reads (its entity and the form).</summary>
    public partial class AttributeContext
    {
        public EntityData Entity { get; set; }

        public AttributeContext()
        {
        }

        public AttributeContext(EntityData entity)
        {
            Entity = entity;
        }
    }
}
