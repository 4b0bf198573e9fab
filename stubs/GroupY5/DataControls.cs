// Stand-in for the data controls (GEst.UI) and the data form (VCLib.Client.VCLibDataForm) as the y5
// forms call them: binding a combo box or a link box to an attribute, a text box's value and showing
// its attribute's value again, and marking the form changed or unchanged.
namespace GEst.UI
{
    public partial class DbcComboBoxTbl
    {
        public void BindField(string field) => BindableField = field;
    }

    public partial class DbcTextBox
    {
        /// <summary>The value the box shows.</summary>
        [System.ComponentModel.Browsable(false)]
        public object Value { get => BoundValue; set => BoundValue = value; }

        /// <summary>Shows its attribute's value of the form's entity again.</summary>
        public void DataBind() => RefreshValue();
    }

    public partial class DbcLinkBox2
    {
        public void BindField(string field) => BindableField = field;
    }
}

namespace VCLib.Client
{
    public partial class VCLibDataForm
    {
        public void SetModified(bool modified) => IsFormModified = modified;
    }
}
