// Stand-in for the vendor's data controls (GEst.UI), the members that the k2 forms bind them with:
// the attribute a control edits under the names their designers and forms give it (DBField,
// BindField: the control's BindableField), the link box's button and shown text, and the binder
// (VCLib.WinForms.DataBinder) that registers a control with its data form.
using System.ComponentModel;
using System.Windows.Forms;

namespace GEst.UI
{
    public partial class DbcTextBox
    {
        /// <summary>The data source the designer gives the box (the form's entity when null).</summary>
        [Browsable(false), DefaultValue(null)]
        public object DBDataSource { get; set; }

        /// <summary>The attribute the box edits.</summary>
        [DefaultValue(null)]
        public string DBField { get => BindableField; set => BindableField = value; }

        public void BindField(string field) => BindableField = field;
    }

    public partial class VCLibLinkBox
    {
        [Browsable(false), DefaultValue(null)]
        public object DBDataSource { get; set; }

        [DefaultValue(null)]
        public string DBField { get => BindableField; set => BindableField = value; }

        public void BindField(string field) => BindableField = field;

        /// <summary>The text shown instead of the referenced entity's (ForcedText).</summary>
        [DefaultValue("")]
        public string LinkedText { get => ForcedText; set => ForcedText = value ?? ""; }

        /// <summary>The button beside the link that opens the choice of the referenced entity.</summary>
        [Browsable(false)]
        public Button Button { get; } = new Button();
    }
}

namespace VCLib.WinForms
{
    /// <summary>Registers a bound control with the data form that loads and saves its value.</summary>
    public static partial class DataBinder
    {
        public static void RegisterControl(VCLib.Client.VCLibDataForm form, Control control)
        {
            form.RegisterControl(control);
        }
    }
}

namespace GEst.UI
{
    public partial class DbcTextBox
    {
        /// <summary>Whether Return starts a new line of a multi-line box (TextBox.AcceptsReturn).</summary>
        [DefaultValue(false)]
        public bool AcceptReturn { get => AcceptsReturn; set => AcceptsReturn = value; }
    }
}
