// Stand-in for the vendor data form's members that report a change of the entity made outside the
// bound controls: the entity itself (GetCommonDataClass), the change notice and the reload of the
// controls from the entity.
using System;
using VCLib.Entities;

namespace VCLib.Client
{
    public partial class VCLibDataForm
    {
        /// <summary>Raised when the form's entity was changed by the form's own code.</summary>
        public event EventHandler DataChanged;

        /// <summary>The entity the form edits.</summary>
        public EntityData GetCommonDataClass() => Entity;

        protected virtual void OnDataChanged() => DataChanged?.Invoke(this, EventArgs.Empty);

        /// <summary>Puts the entity's current values into the bound controls again.</summary>
        protected void RenewControlsData() => LoadValues();
    }
}
