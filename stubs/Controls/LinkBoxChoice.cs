// Stand-in for the vendor's link box and list (GEst.UI) as the direction form uses them: the user chose a
// row, which goes into the bound attribute of the form's entity at once (every box bound to it shows it), and the form hears of it; the condition
// that a list's rows meet.
using System;
using VCLib.Entities;

namespace GEst.UI
{
    public partial class VCLibLinkBox
    {
        /// <summary>The user chose a row (the value is in the form's entity already).</summary>
        public event EventHandler ValueChosen;

        private void OnValueChosen()
        {
            VCLib.Client.VCLibDataForm form = FindForm() as VCLib.Client.VCLibDataForm;
            EntityData entity = form?.Entity;
            if (entity != null && !string.IsNullOrEmpty(BindableField) && entity.Definition.GetAttribute(BindableField) != null)
            {
                // The values typed so far go in first; then every box bound to the attribute shows the row chosen.
                form.WriteValues();
                entity.Record.GetValue(BindableField).Value = BoundValue;
                form.LoadValues();
            }
            ValueChosen?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace GEst.UI
{
    public partial class DbcListView2
    {
        /// <summary>The condition that the rows the list shows meet.</summary>
        [System.ComponentModel.Browsable(false), System.ComponentModel.DefaultValue(null)]
        public __n311cf7ddb24ca552cab15fc6.AttributeKey RowCondition { get; set; }
    }
}
