using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Columns;
using VCLib.Client;
using VCLib.Entities;

// Stand-in for the vendor's data controls (GEst.UI: DbcTextBox, VCLibDateBox, DbcLinkBox2,
// VCLibLinkBox, DbcListView2, DbcComboBoxTbl, DbcNumBox, DbcCheckBox ...): WinForms controls that a
// data form binds to an attribute of its entity (BindableField), with the value they show and edit.
namespace GEst.UI
{
    /// <summary>A control bound to an attribute: the attribute's name and the value the control edits.</summary>
    public partial interface IBindableControl
    {
        string BindableField { get; set; }

        object BoundValue { get; set; }
    }

    public static partial class ControlUtils
    {
        /// <summary>Binds the control to the attribute (a column key or its name).</summary>
        public static void SetBindableField(Control control, string field)
        {
            if (control is IBindableControl bindable)
                bindable.BindableField = field;
        }

        public static string GetBindableField(Control control) => (control as IBindableControl)?.BindableField;
    }

    public partial class DbcTextBox : TextBox, IBindableControl
    {
        [DefaultValue(null)]
        public string BindableField { get; set; }

        [Browsable(false)]
        public virtual object BoundValue
        {
            get => string.IsNullOrEmpty(Text) ? null : Text;
            set => Text = value == null ? "" : Convert.ToString(value);
        }
    }

    public partial class DbcNumBox : TextBox, IBindableControl
    {
        [DefaultValue(null)]
        public string BindableField { get; set; }

        /// <summary>The number typed (null: none); a text that reads as no number is given as it is, for the form to refuse.</summary>
        [Browsable(false)]
        public virtual object BoundValue
        {
            get => string.IsNullOrEmpty(Text) ? null : decimal.TryParse(Text, out decimal value) ? (object)value : Text;
            set => Text = value == null ? "" : Convert.ToString(value);
        }
    }

    public partial class DbcCheckBox : CheckBox, IBindableControl
    {
        [DefaultValue(null)]
        public string BindableField { get; set; }

        [Browsable(false)]
        public virtual object BoundValue
        {
            get => Checked;
            set => Checked = value != null && Convert.ToBoolean(value);
        }
    }

    public partial class VCLibDateBox : DateTimePicker, IBindableControl
    {
        public VCLibDateBox()
        {
            ShowCheckBox = true;
            Format = DateTimePickerFormat.Short;
        }

        /// <summary>A click into the date of an empty box (beside its check box) gives it a date, whose part clicked then takes typed digits and Up/Down.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (!Checked && e.X > ClientSize.Height)
                Checked = true;
            base.OnMouseDown(e);
        }

        [DefaultValue(null)]
        public string BindableField { get; set; }

        [Browsable(false)]
        public virtual object BoundValue
        {
            get => Checked ? (object)base.Value.Date : null;
            set
            {
                Checked = value != null;
                if (value != null)
                    Value = Convert.ToDateTime(value);
            }
        }
    }

    /// <summary>A drop-down list of rows (a table's or an entity's) whose value is the chosen row's key.</summary>
    public partial class DbcComboBoxTbl : ComboBox, IBindableControl
    {
        [DefaultValue(null)]
        public string BindableField { get; set; }

        [Browsable(false)]
        public virtual object BoundValue
        {
            get => SelectedValue ?? SelectedItem;
            set
            {
                if (value == null)
                    SelectedIndex = -1;
                else if (!string.IsNullOrEmpty(ValueMember))
                    SelectedValue = value;
                else
                    SelectedItem = value;
            }
        }
    }

    /// <summary>A link to a referenced entity: shows it and holds it as the value.</summary>
    public partial class VCLibLinkBox : LinkLabel, IBindableControl
    {
        private object value;

        [DefaultValue(null)]
        public string BindableField { get; set; }

        /// <summary>The data name of the entity the link points at; a click lets the user choose one of its rows.</summary>
        [DefaultValue(null)]
        public string TargetName { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (string.IsNullOrEmpty(TargetName) || !Enabled)
                return;
            DropDown?.Invoke(this, EventArgs.Empty);
            // The rows offered are those that meet the box's filter (where the form gave it one).
            VCLib.Client.SelectedGroup chosen = VCLib.Client.ClientApplication.SelectObjects(new VCLib.Client.DictionaryItem { ListName = TargetName, DisplayName = TargetName, TypeFilter = (FindForm() as VCLib.Client.VCLibDataForm)?.ContextName, FilterExpression = Filter }, true);
            if (chosen != null && chosen.Count > 0)
            {
                BoundValue = chosen[0];
                OnValueChosen();
            }
        }

        /// <summary>The chooser is about to open (the form may set the filter of its rows).</summary>
        public event EventHandler DropDown;

        /// <summary>The text shown instead of the referenced entity's.</summary>
        [DefaultValue("")]
        public string ForcedText { get; set; } = "";

        [Browsable(false)]
        public virtual object BoundValue
        {
            get => value;
            set
            {
                this.value = value;
                Text = !string.IsNullOrEmpty(ForcedText) ? ForcedText : value == null ? "<...>" : RecordUtils.ToString(value);
            }
        }
    }

    /// <summary>The link box under its other name.</summary>
    public partial class DbcLinkBox2 : VCLibLinkBox
    {
    }

    /// <summary>A list of rows (a collection of the entity) shown as a list view.</summary>
    public partial class DbcListView2 : ListView, IBindableControl
    {
        public DbcListView2()
        {
            View = View.Details;
            FullRowSelect = true;
        }

        [DefaultValue(null)]
        public string BindableField { get; set; }

        /// <summary>The value the form loads into the list: its rows are shown then (the form binds its lists after their handles came up).</summary>
        [Browsable(false)]
        public virtual object BoundValue { get => boundValue; set { boundValue = value; RefreshItems(); } }

        private object boundValue;
    }
}

// Stand-in for the vendor's data controls (GEst.UI), the members that the App forms of 006_App
// bind them with: the attribute a control edits under the name their designers give it
// (PropertyName: the control's BindableField), and the link box's settings of its choice.
namespace GEst.UI
{
    public partial class DbcTextBox
    {
        /// <summary>The attribute the box edits.</summary>
        [DefaultValue(null)]
        public string PropertyName { get => BindableField; set => BindableField = value; }
    }

    public partial class DbcCheckBox
    {
        [DefaultValue(null)]
        public string PropertyName { get => BindableField; set => BindableField = value; }
    }

    public partial class VCLibDateBox
    {
        [DefaultValue(null)]
        public string PropertyName { get => BindableField; set => BindableField = value; }
    }

    public partial class VCLibLinkBox
    {
        [DefaultValue(null)]
        public string PropertyName { get => BindableField; set => BindableField = value; }

        /// <summary>Whether the only row the choice offers is taken without asking.</summary>
        [DefaultValue(false)]
        public bool AutoSelection { get; set; }

        /// <summary>The attribute of the referenced entity that the link shows ("": the entity's own text).</summary>
        [DefaultValue("")]
        public string EntityProperty { get; set; } = "";
    }
}

namespace GEst.UI
{
    public partial class VCLibNumBox
    {
        /// <summary>Whether a negative number is taken.</summary>
        [DefaultValue(true)]
        public bool AllowNegative { get; set; } = true;
    }

    public partial class VCLibLinkBox
    {
        /// <summary>The text shown instead of the referenced entity's (ForcedText).</summary>
        [DefaultValue("")]
        public string LinkText { get => ForcedText; set => ForcedText = value ?? ""; }
    }
}

namespace GEst.UI
{
    public partial class VCLibDateBox
    {
        /// <summary>Whether the date is only shown (the box is disabled).</summary>
        [DefaultValue(false)]
        public bool ReadOnly { get => !Enabled; set => Enabled = !value; }
    }

    public partial class VCLibLinkBox
    {
        /// <summary>Whether the link is only shown (the box is disabled).</summary>
        [DefaultValue(false)]
        public bool ReadOnly { get => !Enabled; set => Enabled = !value; }
    }
}

// Stand-in for the vendor's data controls (GEst.UI), the members that the forms bind them with:
// the attribute a control edits under the names their designers and forms give it (DBField,
// BindField: the control's BindableField), the link box's button and shown text, and the binder
// (VCLib.WinForms.DataBinder) that registers a control with its data form.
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

// Stand-in for the vendor's data controls (GEst.UI), the members that the forms bind them with:
// the attribute a control is bound to under the names the forms give it (DataMember, DataAttribute,
// BindTo), each the control's BindableField.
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

// Stand-in for the vendor's data controls (GEst.UI), the members that the forms set: the range and
// layout of a number box; of a link box the entity it offers, the condition its rows must meet, the
// columns it shows of them and the value (the referenced entity) under its other name; the bound
// attribute under the names the forms give it (BindTo, BindAttribute, EntityProperty); the link box
// and number box under their other names (LinkBox, VCLibNumBox) and the up-down number box.
namespace GEst.UI
{
    public partial class DbcNumBox
    {
        [DefaultValue(typeof(decimal), "0")]
        public decimal Minimum { get; set; }

        [DefaultValue(typeof(decimal), "0")]
        public decimal Maximum { get; set; }

        /// <summary>Whether the text is typed in the Russian layout (null: as the user has it).</summary>
        [DefaultValue(null)]
        public bool? Rus { get; set; }

        public System.Windows.Forms.HorizontalAlignment TextAlignment { get => TextAlign; set => TextAlign = value; }

        public void BindTo(Columns.ColumnKey field) => BindableField = field?.Name;

        /// <summary>Whether the box sizes its font to its height.</summary>
        [DefaultValue(false)]
        public bool AutoSizeFont { get; set; }

        /// <summary>Whether the box takes fractional numbers.</summary>
        [DefaultValue(false)]
        public bool AllowDecimal { get; set; }
    }

    public partial class VCLibLinkBox
    {
        /// <summary>The data name of the entity the box refers to (when it isn't the bound attribute's target).</summary>
        [DefaultValue(null)]
        public string EntityDescriptor { get; set; }

        /// <summary>The condition that the rows offered by the box must meet.</summary>
        [Browsable(false), DefaultValue(null)]
        public object Filter { get; set; }

        /// <summary>The columns (attribute paths) shown of the referenced rows.</summary>
        [Browsable(false), DefaultValue(null)]
        public Attributes.AttributeSet DisplayColumns { get; set; }

        /// <summary>The characters the user can't type into the box's search text.</summary>
        [DefaultValue("")]
        public string CharsCannotEntered { get; set; } = "";

        public void BindTo(Columns.ColumnKey field) => BindableField = field?.Name;

        /// <summary>The attribute (path) shown of the referenced row.</summary>
        [DefaultValue(null)]
        public string DisplayAttribute { get; set; }

        [Browsable(false)]
        public LinkDisplayOptions DisplayOptions { get; } = new LinkDisplayOptions();

        [Browsable(false), DefaultValue(null)]
        public object Value { get => BoundValue; set => BoundValue = value; }
    }

    /// <summary>How a link box shows its rows: the attribute that colours them.</summary>
    public partial class LinkDisplayOptions
    {
        public string ColorAttribute { get; set; }
    }

    /// <summary>The link box under its other name.</summary>
    public partial class LinkBox : DbcLinkBox2
    {
    }
}

namespace GEst.UI
{
    /// <summary>The number box under its other name.</summary>
    public partial class VCLibNumBox
    {
        [DefaultValue(true)]
        public bool AllowNull { get; set; } = true;

        [DefaultValue(null)]
        public string EntityProperty { get => BindableField; set => BindableField = value; }
    }

    public partial class VCLibDateBox
    {
        [DefaultValue(true)]
        public bool AllowNull { get; set; } = true;

        [DefaultValue(null)]
        public string EntityProperty { get => BindableField; set => BindableField = value; }

        /// <summary>The entity whose attribute the box shows (when it isn't the form's).</summary>
        [Browsable(false), DefaultValue(null)]
        public VCLib.Entities.EntityData BoundEntity { get; set; }
    }
}

namespace GEst.UI
{
    /// <summary>A number box with up and down buttons, bound to an attribute.</summary>
    public partial class DbcNumericUpDown : System.Windows.Forms.NumericUpDown, IBindableControl
    {
        [DefaultValue(null)]
        public string BindableField { get; set; }

        [Browsable(false)]
        public virtual object BoundValue
        {
            get => Text.Length == 0 ? null : (object)Value;
            set
            {
                if (value == null)
                    Text = "";
                else
                    Value = System.Math.Min(Maximum, System.Math.Max(Minimum, System.Convert.ToDecimal(value)));
            }
        }

        public void BindAttribute(Columns.ColumnKey field) => BindableField = field?.Name;

        /// <summary>Whether the box only shows the value and doesn't write it back.</summary>
        [DefaultValue(false)]
        public bool ReadOnlyDataBinding { get; set; }

        /// <summary>The converter between the attribute's value and the shown one (none: as it is).</summary>
        [Browsable(false), DefaultValue(null)]
        public object RENVIFENValueConverter { get; set; }
    }

    public partial class VCLibDateBox
    {
        public void BindAttribute(Columns.ColumnKey field) => BindableField = field?.Name;

        [DefaultValue(null)]
        public string CaptionText { get; set; }

        [DefaultValue(false)]
        public bool ReadOnlyDataBinding { get; set; }

        [DefaultValue(false)]
        public bool SelectAllOnEnter { get; set; }

        [Browsable(false), DefaultValue(null)]
        public object RENVIFENValueConverter { get; set; }
    }

    public partial class DbcTextBox
    {
        public void BindAttribute(Columns.ColumnKey field) => BindableField = field?.Name;

        [Browsable(false), DefaultValue(null)]
        public object RENVIFENValueConverter { get; set; }
    }
}

// Stand-in for the vendor's data controls and data form (GEst.UI, VCLib.Client) as the medical act's card
// calls them: a control bound to an attribute or a path, the designer's display settings, the list's row
// filter, and the form's data source and its edit lock.
namespace GEst.UI
{
    public partial class DbcNumBox
    {
        public string Attribute { get => BindableField; set => BindableField = value; }
        public int DecimalPlaces { get; set; }
        public string PrefixDataTip { get; set; }
    }

    public partial class DbcLabel
    {
        public string Attribute { get => BindableField; set => BindableField = value; }
        public object LabelValue { get => BoundValue; set => BoundValue = value; }
    }

    public partial class DbcTextBox
    {
        public AttributePath AttributePath { get => BindableField == null ? null : new AttributePath(new __n311cf7ddb24ca552cab15fc6.AttributeKey(BindableField)); set => BindableField = value?.Text; }
        public bool AutoSelect { get; set; }
        public string PrefixDataTip { get; set; }
    }

    public partial class VCLibDateBox
    {
        public AttributePath AttributePath { get => BindableField == null ? null : new AttributePath(new __n311cf7ddb24ca552cab15fc6.AttributeKey(BindableField)); set => BindableField = value?.Text; }
        public string PrefixDataTip { get; set; }
    }

    public partial class VCLibLinkBox
    {
        public AttributePath AttributePath { get => BindableField == null ? null : new AttributePath(new __n311cf7ddb24ca552cab15fc6.AttributeKey(BindableField)); set => BindableField = value?.Text; }
        public string EmptyText { get; set; }
    }

    public partial class DbcListView2
    {
        public AttributePath AttributePath { get => BindableField == null ? null : new AttributePath(new __n311cf7ddb24ca552cab15fc6.AttributeKey(BindableField)); set => BindableField = value?.Text; }
        public bool AutoSizeColumns { get; set; }
        public bool ColumnsConfigurable { get; set; }
        public string ListAttributeName { get => BindableField; set => BindableField = value; }
        public object ParentListDataSource { get; set; }
        public string PrefixDataTip { get; set; }

        /// <summary>The condition the shown rows must meet.</summary>
        public VCLib.Expressions.FilterCondition Filter { get; set; }

        public void SetFilter(VCLib.Expressions.FilterCondition filter) => Filter = filter;
    }
}

namespace VCLib.Client
{
    public partial class VCLibDataForm
    {
        /// <summary>Whether the bound controls take input (applied by UpdateControlState).</summary>
        public bool AllowEdit { get; set; } = true;

        /// <summary>Enables the bound controls as AllowEdit says.</summary>
        public void UpdateControlState()
        {
            foreach (Control control in BoundControls)
                control.Enabled = AllowEdit && control.Enabled;
        }
    }
}

namespace VCLib.Expressions
{
    public enum ComparisonOperator
    {
        Equal,
        NotEqual,
        Less,
        Greater,
    }

    /// <summary>The condition that the value of the path compares to the value as the operator says.</summary>
    public partial class FilterCondition
    {
        public FilterCondition(AttributePath path, object value, ComparisonOperator op)
        {
            Path = path;
            Value = value;
            Operator = op;
        }

        public AttributePath Path { get; }
        public object Value { get; }
        public ComparisonOperator Operator { get; }
    }

    /// <summary>The expression parser's list of assemblies whose types expressions may name.</summary>
    public static partial class VCLibExpression
    {
        private static readonly System.Collections.Generic.List<System.Reflection.Assembly> assemblies = new System.Collections.Generic.List<System.Reflection.Assembly>();

        public static void RegisterDllAssembly(System.Type type)
        {
            if (!assemblies.Contains(type.Assembly))
                assemblies.Add(type.Assembly);
        }
    }
}

// Stand-in for the data controls (GEst.UI) and the data form (VCLib.Client.VCLibDataForm) as the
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
