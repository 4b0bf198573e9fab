// Stand-in for the vendor's filter conditions (GEst.Expression) as the policy forms build them: an
// attribute (a path) compared with an operand (a value), and the value operand itself.
using System;
using __n311cf7ddb24ca552cab15fc6;

namespace GEst.Expression
{
    /// <summary>The condition that the attribute (a path) compares with the operand as the operation says (equal where none is named).</summary>
    [Serializable]
    public partial class Condition : VCLib.Expressions.CompareCriteria
    {
        public Condition(AttributeKey attribute, AttributeKey operand)
            : this(attribute, operand, CompareOperation.Equal)
        {
        }

        public Condition(AttributeKey attribute, AttributeKey operand, CompareOperation operation)
            : base(attribute, operand, operation)
        {
        }
    }

    /// <summary>A value operand of a condition.</summary>
    [Serializable]
    public partial class ValueOperator : VCLib.Expressions.ConstantExpression
    {
        public ValueOperator(object value) : base(value)
        {
        }
    }

    /// <summary>The empty value of a condition (of the attribute's type).</summary>
    [Serializable]
    public partial class NullValue : VCLib.Expressions.ConstantExpression
    {
        public NullValue(object type) : base(null)
        {
        }

        public static AttributeKey operator ==(AttributeKey attribute, NullValue value) => new Condition(attribute, value);

        public static AttributeKey operator !=(AttributeKey attribute, NullValue value) => new Condition(attribute, value, CompareOperation.NotEqual);
    }

    /// <summary>An entity (or other object) as the value of a condition.</summary>
    [Serializable]
    public partial class ObjectValue : VCLib.Expressions.ConstantExpression
    {
        public ObjectValue(object value, object partition) : base(value)
        {
        }

        public static AttributeKey operator ==(AttributeKey attribute, ObjectValue value) => new Condition(attribute, value);

        public static AttributeKey operator !=(AttributeKey attribute, ObjectValue value) => new Condition(attribute, value, CompareOperation.NotEqual);
    }

    public partial class ConstantValue
    {
        /// <summary>The condition that the attribute has the value.</summary>
        public static AttributeKey operator ==(AttributeKey attribute, ConstantValue value) => new Condition(attribute, value);

        public static AttributeKey operator !=(AttributeKey attribute, ConstantValue value) => new Condition(attribute, value, CompareOperation.NotEqual);
    }
}
