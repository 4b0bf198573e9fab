// Stand-in for the vendor's data controls (GEst.UI), the members that the k4 forms set: the range and
// layout of a number box; of a link box the entity it offers, the condition its rows must meet, the
// columns it shows of them and the value (the referenced entity) under its other name; the bound
// attribute under the names the forms give it (BindTo, BindAttribute, EntityProperty); the link box
// and number box under their other names (LinkBox, VCLibNumBox) and the up-down number box.
using System.ComponentModel;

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
