// Stand-in for the vendor's data controls (GEst.UI), the members that the k3 forms bind them with:
// the attribute a control is bound to under the names the forms give it (DataMember, DataAttribute,
// BindTo), each the control's BindableField.
using System.ComponentModel;
using Columns;

namespace GEst.UI
{
    public partial class DbcTextBox
    {
        /// <summary>The attribute the text box edits.</summary>
        [Browsable(false), DefaultValue(null)]
        public ColumnKey DataMember { get => Key(BindableField); set => BindableField = value?.Name; }

        [Browsable(false), DefaultValue(null)]
        public ColumnKey DataAttribute { get => DataMember; set => DataMember = value; }

        public void BindTo(ColumnKey field) => DataMember = field;

        /// <summary>The text shown after the value (a unit); none when null.</summary>
        [DefaultValue(null)]
        public string Postfix { get; set; }

        /// <summary>Whether the text is typed in Russian (null: as the keyboard is).</summary>
        [DefaultValue(null)]
        public bool? Rus { get; set; }

        internal static ColumnKey Key(string field) => field == null ? null : new ColumnKey(field);
    }

    public partial class VCLibDateBox
    {
        [Browsable(false), DefaultValue(null)]
        public ColumnKey DataMember { get => DbcTextBox.Key(BindableField); set => BindableField = value?.Name; }

        [Browsable(false), DefaultValue(null)]
        public ColumnKey DataAttribute { get => DataMember; set => DataMember = value; }

        /// <summary>A further attribute shown with the date; none when null.</summary>
        [DefaultValue(null)]
        public string AdditionalAttribute { get; set; }

        [DefaultValue(true)]
        public bool EnableDelete { get; set; } = true;

        [DefaultValue(true)]
        public bool EnableOpen { get; set; } = true;

        [DefaultValue(null)]
        public string PassId { get; set; }
    }

    public partial class VCLibLinkBox
    {
        [Browsable(false), DefaultValue(null)]
        public ColumnKey DataMember { get => DbcTextBox.Key(BindableField); set => BindableField = value?.Name; }
    }

    public partial class DbcComboBoxTbl
    {
        [Browsable(false), DefaultValue(null)]
        public ColumnKey DataMember { get => DbcTextBox.Key(BindableField); set => BindableField = value?.Name; }

        [Browsable(false), DefaultValue(null)]
        public ColumnKey DataAttribute { get => DataMember; set => DataMember = value; }

        public void BindTo(ColumnKey field) => DataMember = field;

        /// <summary>Whether no row may be chosen (the value is then empty).</summary>
        [DefaultValue(false)]
        public bool AllowNull { get; set; }

        /// <summary>The item chosen when the list is opened; none when null.</summary>
        [DefaultValue(null)]
        public object KeySelectListItem { get; set; }

        /// <summary>The data name of the rows the list offers.</summary>
        [DefaultValue(null)]
        public string TableName { get; set; }
    }
}
