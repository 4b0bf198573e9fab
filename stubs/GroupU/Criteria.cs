// Stand-in for the vendor framework's criteria (members that the 009_IDES handlers of group u call):
// criteria made with the way their conditions combine. Criteria of the scope Or keep their
// conditions in a list that, read as conditions, is one condition: that any of them holds; so the
// criteria hold where any condition does, whoever reads them.
using System;
using System.Collections;
using System.Collections.Generic;
using GEst.Expression;
using VCLib.Expressions;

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
