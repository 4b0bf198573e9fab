// Stand-in for the vendor's data form (VCLib.Client.VCLibDataForm), the members that the k4 forms
// call under their own names: the fetch setting under its designer name, and the binding of a
// control to an attribute with its registration (InitializeRelation, InitErrorProviderBinding,
// AddEntityControlHandler, AddDataBinding), and the attributes the form requires a value of.
using System.Collections.Generic;
using System.Windows.Forms;
using GEst.UI;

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
