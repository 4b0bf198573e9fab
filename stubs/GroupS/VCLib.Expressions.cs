// Stand-in for the vendor framework's query expressions (VCLib.Expressions, members that the IDES
// services call): an attribute (path) equal to a value, and the list of attribute paths that a
// query brings along with its entities.
using System;
using System.Collections.Generic;
using __n311cf7ddb24ca552cab15fc6;

namespace VCLib.Expressions
{
    public static partial class Eq
    {
        /// <summary>The condition that the attribute (path) holds the value.</summary>
        public static AttributeKey Column(AttributeKey attribute, object value)
        {
            return new EqualCondition(attribute, value);
        }

        [Serializable]
        private sealed class EqualCondition : AttributeKey
        {
            private readonly AttributeKey attribute;
            private readonly object value;

            public EqualCondition(AttributeKey attribute, object value) : base("(" + attribute.Text + " = " + value + ")", new string[0])
            {
                this.attribute = attribute;
                this.value = value;
            }

            public override object Evaluate(object target)
            {
                return Filters.Criterion.AreEqual(VCLib.Entities.EntityData.ReadPath(target as VCLib.Entities.EntityData, attribute), value);
            }

            public override void CollectAttributes(__nd98599f87f6c9169782301b5.AttributeCollector collector)
            {
                attribute.CollectAttributes(collector);
            }
        }
    }

    /// <summary>The attribute paths that a query brings along (the stand-in's store reads whole rows and follows references when read).</summary>
    [Serializable]
    public partial class FieldList : List<AttributeKey>
    {
        public static FieldList Create(AttributeKey[] attributes)
        {
            FieldList list = new FieldList();
            list.AddRange(attributes);
            return list;
        }
    }
}

namespace VCLib.Expressions
{
    /// <summary>An attribute (path) of the entity that a condition compares.</summary>
    public sealed partial class Field
    {
        public AttributeKey Path { get; }

        private Field(AttributeKey path)
        {
            Path = path;
        }

        public static Field Of(params AttributeKey[] path) => new Field(new AttributeKey(path));

        /// <summary>The condition that the attribute holds the value.</summary>
        public static AttributeKey operator ==(Field field, object value) => Eq.Column(field.Path, value);

        /// <summary>The condition that the attribute does not hold the value.</summary>
        public static AttributeKey operator !=(Field field, object value) => Eq.NotColumn(field.Path, value);

        public static implicit operator AttributeKey(Field field) => field.Path;

        public override bool Equals(object obj) => obj is Field other && other.Path.Text == Path.Text;

        public override int GetHashCode() => Path.Text.GetHashCode();
    }

    public static partial class Eq
    {
        /// <summary>The condition that the attribute (path) does not hold the value.</summary>
        public static AttributeKey NotColumn(AttributeKey attribute, object value)
        {
            return new NotCondition(Column(attribute, value));
        }

        [Serializable]
        private sealed class NotCondition : AttributeKey
        {
            private readonly AttributeKey condition;

            public NotCondition(AttributeKey condition) : base("not " + condition.Text, new string[0])
            {
                this.condition = condition;
            }

            public override object Evaluate(object target) => !__nb75dea943e97984e81c281da.Criteria.IsTrue(condition, target);

            public override void CollectAttributes(__nd98599f87f6c9169782301b5.AttributeCollector collector)
            {
                condition.CollectAttributes(collector);
            }
        }
    }
}
