// Stand-in for the vendor's data controls and data form (GEst.UI, VCLib.Client) as the medical act's card
// calls them: a control bound to an attribute or a path, the designer's display settings, the list's row
// filter, and the form's data source and its edit lock.
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Entities;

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
