// Stand-in for the vendor framework's data query (members that the 009_IDES handlers of group u
// call): the paths a query brings along, its condition, context and session, and a query made with a
// filter criterion.
using System;
using VCLib.Entities;

namespace __naebf51706cd1bceaacb53499
{
    public partial class DataQuery
    {
        /// <summary>The entities of the data name that the filter (a criterion) accepts.</summary>
        public DataQuery(string entityName, Filters.Criterion filter) : this(entityName, new CriterionCondition(filter))
        {
        }

        [Serializable]
        private sealed class CriterionCondition : __n311cf7ddb24ca552cab15fc6.AttributeKey
        {
            private readonly Filters.Criterion criterion;

            public CriterionCondition(Filters.Criterion criterion) : base(Convert.ToString(criterion), new string[0])
            {
                this.criterion = criterion;
            }

            public override object Evaluate(object target) => target is EntityData entity && criterion.Matches(entity);

            public override void CollectAttributes(__nd98599f87f6c9169782301b5.AttributeCollector collector)
            {
            }
        }

        public void Include(__nd98599f87f6c9169782301b5.AttributeCollector attributes)
        {
            Includes.AddRange(attributes);
        }

        /// <summary>The context (session) the query reads in.</summary>
        public VCLib.Common.DataContext Context { get; set; }

        public static DataQuery Create(string entityName, GEst.Expression.Lexem filter) => new DataQuery(entityName, filter);

        /// <summary>The condition of the query (its filter).</summary>
        public GEst.Expression.Lexem Criteria
        {
            get { return Filter; }
            set { Filter = value; }
        }

        /// <summary>The attribute paths the query brings along.</summary>
        public void SetColumns(__nd98599f87f6c9169782301b5.AttributeCollector columns)
        {
            Includes.AddRange(columns);
        }
    
    }
}
