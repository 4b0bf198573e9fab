// Stand-in for the vendor's data form (VCLib.Client.VCLibDataForm), the members that the App forms of
// 006_App (k1) call under their own names: the entity the form edits (Record), the binding of a
// control to an attribute and its registration with the form, the loading of the values into
// the bound controls (BindControls), the saving of the entity (SaveRecord), the entity of the form
// that opened it (OwnerRecord) and the reading again of entities after a save.
using System.Collections.Generic;
using System.Windows.Forms;
using GEst.UI;
using VCLib.Entities;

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
