// Stand-in for the vendor framework's query filters (members that the 009_IDES reserve handler of
// group u uses): a field equal to an entity reference (an empty reference: the field is empty) and a
// field compared with a value.
using System;
using VCLib.Entities;

namespace Filters
{
    /// <summary>A value that a field is compared with.</summary>
    [Serializable]
    public partial class FilterValue
    {
        public object Item { get; }

        public FilterValue(object item)
        {
            Item = item;
        }
    }

    /// <summary>A field equal to the entity that a reference names (none for an empty reference).</summary>
    [Serializable]
    public partial class FieldFilter : Criterion
    {
        public VCLib.Expressions.EntityReference Reference { get; }

        public FieldFilter(Condition field, VCLib.Expressions.EntityReference reference) : base(field, null)
        {
            Reference = reference;
        }

        public override bool Matches(EntityData entity) =>
            VCLib.Expressions.Comparison.Holds(Field.Read(entity), Reference.Evaluate(entity), VCLib.Expressions.CompareKind.Equal);
    }

    /// <summary>A field compared with a value.</summary>
    [Serializable]
    public partial class CompareFilter : Criterion
    {
        public FilterValue Compared { get; }
        public VCLib.Common.FilterOperator Operator { get; }

        public CompareFilter(Condition field, FilterValue value, VCLib.Common.FilterOperator op) : base(field, null)
        {
            Compared = value;
            Operator = op;
        }

        public override bool Matches(EntityData entity) =>
            VCLib.Expressions.Comparison.Holds(Field.Read(entity), Compared.Item, VCLib.Common.FilterOperators.ToCompareKind(Operator));
    }
}
