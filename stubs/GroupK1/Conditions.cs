// Stand-in for the vendor's filter conditions (GEst.Expression) as the App forms of 006_App (k1) build
// them: a path of attributes made of attribute keys (and back), a constant, and the comparison of an attribute
// with a value (equal, or by an operator).
using System;
using __n311cf7ddb24ca552cab15fc6;

namespace GEst.Expression
{
    public partial class Path
    {
        /// <summary>The path through the attributes (or paths) one after the other.</summary>
        public Path(params AttributeKey[] keys) : this(new AttributeKey(keys).Names)
        {
        }

        /// <summary>The path as an attribute expression (read through the references one after the other).</summary>
        public static implicit operator AttributeKey(Path path)
        {
            return path == null ? null : new AttributeKey(System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(path.Names, name => new AttributeKey(name))));
        }
    }

    /// <summary>A constant value of a condition.</summary>
    [Serializable]
    public partial class ConstantValue : VCLib.Expressions.ConstantExpression
    {
        public ConstantValue(object value) : base(value)
        {
        }
    }

    /// <summary>The condition that the attribute (a path) has the value.</summary>
    [Serializable]
    public partial class EqualCondition : VCLib.Expressions.CompareCriteria
    {
        public EqualCondition(AttributeKey attribute, AttributeKey value) : base(attribute, value, VCLib.Expressions.CompareKind.Equal)
        {
        }
    }

    /// <summary>The condition that the attribute (a path) compares with the value as the operator says.</summary>
    [Serializable]
    public partial class CompareCondition : VCLib.Expressions.CompareCriteria
    {
        public CompareCondition(AttributeKey attribute, AttributeKey value, CompareOperator compare)
            : base(attribute, value, compare)
        {
        }
    }
}
