// Stand-in for the vendor's data controls (GEst.UI: DbcTextBox, VCLibDateBox, DbcLinkBox2,
// VCLibLinkBox, DbcListView2, DbcComboBoxTbl, DbcNumBox, DbcCheckBox ...): WinForms controls that a
// data form binds to an attribute of its entity (BindableField), with the value they show and edit.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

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

        [Browsable(false)]
        public virtual object BoundValue
        {
            get => decimal.TryParse(Text, out decimal value) ? (object)value : null;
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
            // The rows offered are those that meet the box's filter (where the form gave it one).
            VCLib.Client.SelectedGroup chosen = VCLib.Client.ClientApplication.SelectObjects(new VCLib.Client.DictionaryItem { ListName = TargetName, DisplayName = TargetName, TypeFilter = (FindForm() as VCLib.Client.VCLibDataForm)?.ContextName, FilterExpression = Filter }, true);
            if (chosen != null && chosen.Count > 0)
            {
                BoundValue = chosen[0];
                OnValueChosen();
            }
        }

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
