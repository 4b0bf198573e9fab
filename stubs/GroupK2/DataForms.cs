// Stand-in for the vendor's data form and controls (VCLib.Client, GEst.UI), the members that the k2
// criteria and act forms bind with: the entity the form edits under its other names (MasterObject),
// a control registered with the form's view of it (MapViewMasterObj), the attribute a control edits
// (Attribute) and its data view, and a date box whose value may be empty.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace VCLib.Client
{
    public partial class VCLibDataForm
    {
        /// <summary>The entity the form edits (Entity), under the name the forms give it.</summary>
        public VCLib.Entities.EntityData MasterObject => Entity;

        /// <summary>Registers the bound control with the form (RegisterControl).</summary>
        public void MapViewMasterObj(Control control) => RegisterControl(control);
    }
}

namespace GEst.UI
{
    public partial class DbcTextBox
    {
        /// <summary>The attribute the box edits (its BindableField).</summary>
        [Browsable(false), DefaultValue(null)]
        public string Attribute { get => BindableField; set => BindableField = value; }

        /// <summary>The view the box reads its value from (the form's entity when null).</summary>
        [Browsable(false), DefaultValue(null)]
        public object DataView { get; set; }
    }

    public partial class VCLibDateBox
    {
        [Browsable(false), DefaultValue(null)]
        public string Attribute { get => BindableField; set => BindableField = value; }

        [Browsable(false), DefaultValue(null)]
        public object DataView { get; set; }

        /// <summary>Whether the date may be left empty (the box's check box off).</summary>
        [DefaultValue(true)]
        public bool AllowEmpty { get => ShowCheckBox; set => ShowCheckBox = value; }

        /// <summary>The date shown, or null when the box is empty (unchecked).</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DateBoxValue Value
        {
            get => !ShowCheckBox || Checked ? new DateBoxValue(base.Value) : null;
            set
            {
                Checked = value != null;
                if (value != null)
                    base.Value = value.Date;
            }
        }
    }

    /// <summary>The date of a date box (it reads as a DateTime).</summary>
    public sealed partial class DateBoxValue
    {
        public DateTime Date { get; }

        public DateBoxValue(DateTime date)
        {
            Date = date;
        }

        public int Year => Date.Year;

        public int Month => Date.Month;

        public int Day => Date.Day;

        public static implicit operator DateBoxValue(DateTime date) => new DateBoxValue(date);

        public static implicit operator DateTime(DateBoxValue value) => value?.Date ?? default(DateTime);

        public override string ToString() => Date.ToShortDateString();
    }
}

namespace VCLib.Client
{
    public partial class VCLibDataForm
    {
        /// <summary>The entity the form edits (Entity), under the name the criteria forms give it.</summary>
        public VCLib.Entities.EntityData DataItem { get => Entity; set => Entity = value; }
    }
}

namespace GEst.UI
{
    public partial class ConditionExpressionEditor
    {
        /// <summary>Whether the condition is only shown.</summary>
        [DefaultValue(false)]
        public bool ReadOnly { get => expressionBox.ReadOnly; set => expressionBox.ReadOnly = value; }
    }
}

namespace VCLib.Client
{
    public partial class VCLibDataForm
    {
        /// <summary>The entity the form edits (Entity), under the name the address card gives it.</summary>
        public VCLib.Entities.EntityData Instance => Entity;
    }
}
