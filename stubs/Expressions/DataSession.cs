// Stand-in for the vendor's filter groups (GEst.Expression): a group of conditions joined with And
// or Or that a list or a link box selects its rows by (DataSession), the builders of a comparison and
// a constant, and (VCLib.Expressions.LexemBuilder) the condition that a row is among the values that
// a path gives over the rows of an entity that meet its condition.
using System;
using System.Collections.Generic;
using System.Linq;
using __n311cf7ddb24ca552cab15fc6;

namespace GEst.Expression
{
    [Serializable]
    public partial class DataSession : AttributeKey
    {
        public Filters.GroupOperator Operator { get; }

        /// <summary>The conditions of the group (expressions, filter lexems or inner groups).</summary>
        public List<Lexem> Items { get; } = new List<Lexem>();

        public DataSession() : this(Filters.GroupOperator.And)
        {
        }

        public DataSession(Filters.GroupOperator groupOperator) : base("", new string[0])
        {
            Operator = groupOperator;
        }

        public void Add(Lexem condition)
        {
            if (condition != null)
                Items.Add(condition);
        }

        /// <summary>Whether the conditions hold for the row: all of them (And) or one of them (Or); an empty group holds.</summary>
        public override object Evaluate(object target)
        {
            if (Items.Count == 0)
                return true;
            return Operator == Filters.GroupOperator.Or
                ? Items.Any(c => __nb75dea943e97984e81c281da.Criteria.IsTrue(c, target))
                : Items.All(c => __nb75dea943e97984e81c281da.Criteria.IsTrue(c, target));
        }

        public override void CollectAttributes(__nd98599f87f6c9169782301b5.AttributeCollector collector)
        {
            foreach (AttributeKey condition in Items.OfType<AttributeKey>())
                condition.CollectAttributes(collector);
        }

        public override string ToString() => string.Join(Operator == Filters.GroupOperator.Or ? " or " : " and ", Items.Select(c => "(" + c + ")"));
    }

    public static partial class Expression
    {
        /// <summary>The condition that both sides give the same value (entities by key).</summary>
        public static AttributeKey Equal(AttributeKey left, AttributeKey right) => __nb75dea943e97984e81c281da.Criteria.Equal(left, right);

        /// <summary>A constant value.</summary>
        public static AttributeKey Literal(object value, object type) => new VCLib.Expressions.ConstantExpression(value);
    }
}

namespace VCLib.Expressions
{
    /// <summary>The condition that a row is among the values that Path gives over the rows of Source that meet Condition (Negate: that it is not).</summary>
    [Serializable]
    public partial class LexemBuilder : AttributeKey
    {
        public LexemBuilder() : base("", new string[0])
        {
        }

        /// <summary>The data name of the entity whose rows give the values.</summary>
        public string Source { get; set; }

        /// <summary>The path read on each row of Source.</summary>
        public new AttributeKey Path { get; set; }

        /// <summary>Whether each value counts once.</summary>
        public bool Distinct { get; set; }

        /// <summary>The values that Path gives over the rows of Source that meet Condition.</summary>
        public IEnumerable<object> GetValues()
        {
            IEnumerable<object> values = new __naebf51706cd1bceaacb53499.DataQuery(Source, Condition).Execute().Rows
                .Select(row => Path == null ? row : Read(row))
                .Where(value => value != null);
            return Distinct ? values.Distinct() : values;
        }

        /// <summary>The path's value on a row of Source; a name the row lacks is, as the database names columns, a key's name: the row's reference to that key's entity.</summary>
        private object Read(VCLib.Entities.EntityData row)
        {
            References.ReferenceAttribute column = Path.Names.Length == 1 && row.Definition.GetAttribute(Path.Name) == null
                ? row.Definition.AllAttributes.OfType<References.ReferenceAttribute>().FirstOrDefault(a => a.Target?.KeyAttribute?.Name == Path.Name) : null;
            return column == null ? Path.Evaluate(row) : new AttributeKey(column.Name).Evaluate(row);
        }

        public override object Evaluate(object target) => (Reaching ? Reaches(target) : GetValues().Any(value => Filters.Criterion.AreEqual(value, target))) != Negate;

        public override void CollectAttributes(__nd98599f87f6c9169782301b5.AttributeCollector collector)
        {
        }

        public override string ToString() => "in (select " + Path + " from " + Source + ")";
    }
}
