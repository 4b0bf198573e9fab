using __n311cf7ddb24ca552cab15fc6;
using System;
using System.Collections;
using System.Collections.Generic;
using GEst.Expression;
using VCLib.Expressions;

// Stand-in for the vendor framework's criteria (members that the IDES services call): conditions
// added to a criteria, and a comparison with a value, equal or (negated) not equal.
namespace __nb75dea943e97984e81c281da
{
    public partial class Criteria
    {
        public void AddCondition(AttributeKey condition)
        {
            Add(condition);
        }

        /// <summary>The condition that the attribute holds the value, or where negated that it does not.</summary>
        public static AttributeKey Compare(AttributeKey attribute, object value, bool negated)
        {
            return negated ? VCLib.Expressions.Eq.NotColumn(attribute, value) : VCLib.Expressions.Eq.Column(attribute, value);
        }
    }
}

namespace __nb75dea943e97984e81c281da
{
    public partial class Criteria
    {
        /// <summary>The condition that the two expressions give the same value (entities by key).</summary>
        public static AttributeKey Equal(AttributeKey left, AttributeKey right) => new SameValue(left, right, false);

        /// <summary>The condition that the two expressions give different values.</summary>
        public static AttributeKey NotEqual(AttributeKey left, AttributeKey right, bool notEqual) => new SameValue(left, right, notEqual);

        public static AttributeKey Compare(AttributeKey left, AttributeKey right, VCLib.Expressions.CompareKind kind)
        {
            return new VCLib.Expressions.CompareCriteria(left, right, kind);
        }

        [System.Serializable]
        private sealed class SameValue : AttributeKey
        {
            private readonly AttributeKey left;
            private readonly AttributeKey right;
            private readonly bool negated;

            public SameValue(AttributeKey left, AttributeKey right, bool negated)
                : base("(" + left.Text + (negated ? " <> " : " = ") + right.Text + ")", new string[0])
            {
                this.left = left;
                this.right = right;
                this.negated = negated;
            }

            public override object Evaluate(object target)
            {
                bool equal = Filters.Criterion.AreEqual(left.Evaluate(target), right.Evaluate(target));
                return negated ? !equal : equal;
            }

            public override void CollectAttributes(__nd98599f87f6c9169782301b5.AttributeCollector collector)
            {
                left.CollectAttributes(collector);
                right.CollectAttributes(collector);
            }
        }
    }
}

// Stand-in for the vendor framework's criteria (members that the 009_IDES handlers call):
// criteria made with the way their conditions combine. Criteria of the scope Or keep their
// conditions in a list that, read as conditions, is one condition: that any of them holds; so the
// criteria hold where any condition does, whoever reads them.
namespace __nb75dea943e97984e81c281da
{
    public partial class Criteria
    {
        /// <summary>How the conditions combine (And by default).</summary>
        public ProcessScope Scope { get; private set; }

        public Criteria(ProcessScope scope) : this()
        {
            Scope = scope;
            if (scope == ProcessScope.Or)
                Conditions = new AnyOfList();
        }

        /// <summary>The conditions of Or criteria: kept one by one, read as the one condition that any of them holds.</summary>
        [Serializable]
        private sealed class AnyOfList : List<Lexem>, IEnumerable<Lexem>
        {
            IEnumerator<Lexem> IEnumerable<Lexem>.GetEnumerator()
            {
                yield return new AnyOf(this);
            }

            IEnumerator IEnumerable.GetEnumerator() => ((IEnumerable<Lexem>)this).GetEnumerator();
        }

        [Serializable]
        private sealed class AnyOf : __n311cf7ddb24ca552cab15fc6.AttributeKey
        {
            private readonly List<Lexem> conditions;

            public AnyOf(List<Lexem> conditions) : base("any", new string[0])
            {
                this.conditions = conditions;
            }

            public override object Evaluate(object target)
            {
                for (int i = 0; i < conditions.Count; i++)
                    if (IsTrue(conditions[i], target))
                        return true;
                return false;
            }

            public override void CollectAttributes(__nd98599f87f6c9169782301b5.AttributeCollector collector)
            {
                for (int i = 0; i < conditions.Count; i++)
                    (conditions[i] as __n311cf7ddb24ca552cab15fc6.AttributeKey)?.CollectAttributes(collector);
            }
        }
    }
}
