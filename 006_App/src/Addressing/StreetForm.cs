/*
 * Edits a street record: the constructor builds the designer layout, and the CustomInitControls
 * override of DataFormBase ties each of the seven input controls to one field of
 * AddressEntities.Street.
 */
using System.Windows.Forms;

namespace Addressing
{
    public partial class StreetForm : App.Base.DataFormBase
    {
        public StreetForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // In every pair the control is first bound to its Street field and only then
            // registered with DataBinder for this form.
            NameTextBox.BindField(AddressEntities.Street.NameField);
            VCLib.WinForms.DataBinder.RegisterControl(this, NameTextBox);

            OkatoTextBox.BindField(AddressEntities.Street.OkatoField);
            VCLib.WinForms.DataBinder.RegisterControl(this, OkatoTextBox);

            CodeTextBox.BindField(AddressEntities.Street.CodeField);
            VCLib.WinForms.DataBinder.RegisterControl(this, CodeTextBox);

            StreetTypeTextBox.BindField(AddressEntities.Street.StreetTypeField);
            VCLib.WinForms.DataBinder.RegisterControl(this, StreetTypeTextBox);

            ZIPCodeTextBox.BindField(AddressEntities.Street.ZipCodeField);
            VCLib.WinForms.DataBinder.RegisterControl(this, ZIPCodeTextBox);

            // The city and district are link boxes rather than text boxes, yet they are bound and
            // registered the same way as the plain fields.
            CityLinkBox.BindField(AddressEntities.Street.CityField);
            VCLib.WinForms.DataBinder.RegisterControl(this, CityLinkBox);

            DistrictLinkBox.BindField(AddressEntities.Street.DistrictField);
            VCLib.WinForms.DataBinder.RegisterControl(this, DistrictLinkBox);
        }
    }
}
