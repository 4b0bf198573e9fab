using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GEst.UI;
using VCLib.Entities;

// Stand-in for the vendor's data form (VCLib.Client.VCLibDataForm): a WinForms form that holds one
// entity and binds each registered data control to an attribute of it (the control's BindableField):
// on load it puts the attribute values into the controls, on OK it writes them back and saves the
// entity (EntityData.Save); a validation failure shows the entity's own message beside the control
// of the attribute and in a message box, and the form stays open; a text typed for an amount (or in a
// number box) is written as its number, and one that is no number leaves the stored value and is
// refused as a validation failure is.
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
            BindControls();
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
            refusals = new ValidationResults.ValidationResult();
            foreach (Control control in boundControls.Where(c => !loadedValues.TryGetValue(c, out object loaded) || !Equals(((IBindableControl)c).BoundValue, loaded)).ToList())
                WriteValue(control);
            foreach (GEst.Controls.ObjectList.IEntityController controller in controllers)
                controller.Write();
        }

        /// <summary>Shows the entity as it is stored now (what another form saved of it), keeping what was changed on this form.</summary>
        public void ShowStored()
        {
            if (Entity == null || Entity.IsNew())
                return;
            WriteValues();
            Entity.Record.Store.Refresh(Entity.Record);
            LoadValues();
        }

        /// <summary>The message of a text that an amount (or a number box) doesn't take.</summary>
        private const string NotANumber = "Введите число";

        /// <summary>The bound controls whose text their attribute refused at the last writing of the values.</summary>
        private ValidationResults.ValidationResult refusals = new ValidationResults.ValidationResult();

        /// <summary>Whether the control holds a text that its attribute refused (the control keeps it until it is changed).</summary>
        internal bool HoldsRefusedText(Control control) => errorProvider.GetError(control) == NotANumber;

        /// <summary>
        /// Writes the control's value into its attribute, as the attribute's type keeps it: the text of an amount
        /// (or of a number box) is the number it reads as, a decimal; a text that reads as none leaves the stored
        /// value as it was, marked beside the control as a failed validation is.
        /// </summary>
        private void WriteValue(Control control)
        {
            EntityData owner = BoundOwner(control, out string field);
            if (owner == null)
                return;
            object value = ((IBindableControl)control).BoundValue;
            if (value is string text && (control is DbcNumBox || owner.Definition.GetAttribute(field).ValueType == typeof(Amounts.MoneyValue)))
            {
                if (!decimal.TryParse(text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out decimal amount))
                {
                    refusals.Add(owner, ControlUtils.GetBindableField(control), NotANumber);
                    errorProvider.SetError(control, NotANumber);
                    return;
                }
                value = amount;
            }
            if (HoldsRefusedText(control))
                errorProvider.SetError(control, "");
            owner.Record.GetValue(field).Value = value;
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
                if (!refusals.IsValid)
                    throw new ValidationResults.ValidationException(refusals);
                if (!ConfirmSave(silent))
                    return false;
                Save();
                Entity?.Save();
                if (Entity != null)
                    EntityGraph.SaveChanges(Entity);
                foreach (VCLibDataForm embedded in boundControls.OfType<VCLibDataForm>().Where(f => f.SaveRequired && f.Entity != null))
                    EntityGraph.SaveChanges(embedded.Entity);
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

// Stand-in for the vendor's data form (VCLib.Client.VCLibDataForm), the members that the App forms of
// 006_App call under their own names: the entity the form edits (Record), the binding of a
// control to an attribute and its registration with the form, the loading of the values into
// the bound controls (BindControls), the saving of the entity (SaveRecord), the entity of the form
// that opened it (OwnerRecord) and the reading again of entities after a save.
namespace VCLib.Client
{
    public partial class VCLibDataForm
    {
        /// <summary>The entity the form edits (Entity).</summary>
        public EntityData Record => Entity;

        /// <summary>Binds the control to the attribute (its BindableField).</summary>
        public void SetPropertyBinding(Control control, string field)
        {
            ControlUtils.SetBindableField(control, field);
        }

        /// <summary>Registers the bound control with the form, which loads and saves its value.</summary>
        public void ApplyFieldOptions(Control control)
        {
            RegisterControl(control);
        }

        /// <summary>Puts the entity's values into the bound controls.</summary>
        public virtual void BindControls()
        {
            LoadValues();
        }

        /// <summary>The entity of the form that opened this one (null: none).</summary>
        public EntityData OwnerRecord { get; set; }

        /// <summary>Whether the form's entity is new (not saved yet); true without an entity.</summary>
        public bool IsNew() => Entity == null || Entity.IsNew();

        /// <summary>Writes the values back and saves the entity; false (with the message shown) when it isn't valid.</summary>
        public bool SaveRecord() => SaveEntity(false);

        /// <summary>Reads the given entities again from the store (the others' changes after a save).</summary>
        public void RefreshRecords(List<EntityData> records)
        {
            foreach (EntityData record in records)
                if (record != null && !record.IsNew())
                    record.Reload();
        }

        /// <summary>Enables the bound controls, unless the form only shows its entity (IsReadOnly).</summary>
        public void SetControlBindingEnabledState()
        {
            foreach (Control control in BoundControls)
                control.Enabled = !IsReadOnly;
        }
    }
}

// Stand-in for the vendor's data form (VCLib.Client.VCLibDataForm), the members that the forms
// call under their own names: the entity the form edits and the registration of a bound control.
namespace VCLib.Client
{
    public partial class VCLibDataForm
    {
        /// <summary>The entity the form edits (Entity), under the names the forms give it.</summary>
        public EntityData WorkingEntity => Entity;

        public EntityData Table => Entity;

        /// <summary>The data name of the form's entity.</summary>
        public string EntityName => Entity != null ? Entity.DataName : Context?.DataName;

        /// <summary>The form's caption as the form gives it (its text by default).</summary>
        public virtual string Title => Text;

        /// <summary>Raised when the form was given another entity.</summary>
        public event System.EventHandler EntityChanged;

        public void RaiseEntityChanged() => EntityChanged?.Invoke(this, System.EventArgs.Empty);

        private bool pathsHooked;

        /// <summary>
        /// Registers a bound control; a control bound to a path of attributes (names joined by dots)
        /// shows the value at the end of the path when the form comes up and when its values are shown.
        /// </summary>
        public void RegisterPathControl(Control control)
        {
            RegisterControl(control);
            if (!pathsHooked && (GEst.UI.ControlUtils.GetBindableField(control) ?? "").Contains("."))
            {
                pathsHooked = true;
                Load += (s, e) => ShowPathValues();
            }
        }

        /// <summary>Shows in each control bound to a path the value that the path reaches from the entity.</summary>
        public void ShowPathValues()
        {
            foreach (Control control in BoundControls)
            {
                string field = GEst.UI.ControlUtils.GetBindableField(control);
                if (control is GEst.UI.IBindableControl bindable && field != null && field.Contains("."))
                {
                    string[] names = field.Split('.');
                    // A path that ends in Value reads what the entity before it shows (its text).
                    bool asText = names.Length > 1 && names[names.Length - 1] == EntityData.ValueField.Name;
                    if (asText)
                        System.Array.Resize(ref names, names.Length - 1);
                    var path = new __n311cf7ddb24ca552cab15fc6.AttributeKey(System.Array.ConvertAll(names, n => new __n311cf7ddb24ca552cab15fc6.AttributeKey(n)));
                    object value = Entity == null ? null : path.Evaluate(Entity);
                    bindable.BoundValue = asText && value != null ? System.Convert.ToString(value) : value;
                }
            }
        }

        public void RegisterBoundControl(Control control) => RegisterControl(control);

        public void RegisterDataControl(Control control) => RegisterControl(control);
    }
}

// Stand-in for the vendor's data form (VCLib.Client.VCLibDataForm), the members that the forms
// call under their own names: the fetch setting under its designer name, and the binding of a
// control to an attribute with its registration (InitializeRelation, InitErrorProviderBinding,
// AddEntityControlHandler, AddDataBinding), and the attributes the form requires a value of.
namespace VCLib.Client
{
    public partial class VCLibDataForm
    {
        [System.ComponentModel.DefaultValue(GEst.UI.FetchMode.Default)]
        public GEst.UI.FetchMode FetchBehaviour { get => FetchMode; set => FetchMode = value; }

        /// <summary>Binds the control to the attribute of the form's entity.</summary>
        public void InitializeRelation(Control control, string field) => ControlUtils.SetBindableField(control, field);

        /// <summary>Registers the bound control, so the form loads, saves and marks its errors.</summary>
        public void InitErrorProviderBinding(Control control) => RegisterControl(control);

        public void AddEntityControlHandler(Control control, string field) => ControlUtils.SetBindableField(control, field);

        public void AddDataBinding(Control control) => RegisterControl(control);

        public void AddBoundControl(Control control) => RegisterControl(control);

        /// <summary>The entity the form edits, under its other name.</summary>
        public VCLib.Entities.EntityData CurrentObject => Entity;

        /// <summary>The entity of the form that owns this one (null when a list or the menu opened it).</summary>
        public VCLib.Entities.EntityData ParentEntity => (Owner as VCLibDataForm)?.Entity;

        /// <summary>Makes the bound controls only show their values.</summary>
        public void SetReadOnly(bool readOnly) => IsReadOnly = readOnly;

        private readonly List<string> requiredFields = new List<string>();

        /// <summary>The attributes that must have a value before the form saves.</summary>
        public IReadOnlyList<string> RequiredFields => requiredFields;

        public void AddValidationRequired(string[] fields) => requiredFields.AddRange(fields);

        /// <summary>
        /// Marks each bound control of a required attribute that has no value (errorProvider) and
        /// tells whether all of them have one.
        /// </summary>
        public bool CheckRequiredFields()
        {
            bool valid = true;
            foreach (Control control in BoundControls)
            {
                string field = ControlUtils.GetBindableField(control);
                bool missing = field != null && requiredFields.Contains(field) && control is IBindableControl bindable && bindable.BoundValue == null;
                errorProvider.SetError(control, missing ? field : "");
                valid &= !missing;
            }
            return valid;
        }
    }
}
