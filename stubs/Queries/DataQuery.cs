using System.Collections.Generic;
using System.Linq;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;
using System;

// Stand-in for the vendor framework's data query (members that the IDES services call): the fields
// it brings along and the order of its entities.
namespace __naebf51706cd1bceaacb53499
{
    public partial class DataQuery
    {
        private readonly List<KeyValuePair<AttributeKey, bool>> order = new List<KeyValuePair<AttributeKey, bool>>();

        /// <summary>The attribute paths the query brings along (the stand-in's store reads whole rows).</summary>
        public VCLib.Expressions.FieldList Fields { get; set; }

        /// <summary>The most entities to read; 0 reads all.</summary>
        public int MaxRows { get; set; }

        public int Top
        {
            get { return MaxRows; }
            set { MaxRows = value; }
        }

        /// <summary>The attribute paths the query brings along (the stand-in's store reads whole rows).</summary>
        public __nd98599f87f6c9169782301b5.AttributeCollector Attributes { get; set; }

        /// <summary>Whether the entities are read only to be looked at.</summary>
        public bool ReadOnly { get; set; }

        public void OrderBy(AttributeKey attribute, bool descending) => Sort(attribute, descending);

        public System.Data.IsolationLevel Isolation
        {
            get { return IsolationLevel; }
            set { IsolationLevel = value; }
        }

        /// <summary>The attribute paths the query brings along (the stand-in's store reads whole rows).</summary>
        public __nd98599f87f6c9169782301b5.AttributeCollector Cols { get; set; }

        /// <summary>Orders the entities by the attribute, descending where descending; later calls order within earlier ones.</summary>
        public void Sort(AttributeKey attribute, bool descending)
        {
            order.Add(new KeyValuePair<AttributeKey, bool>(attribute, descending));
        }

        /// <summary>The entities in the order that Sort gave.</summary>
        public VCLib.Common.EntityCollection Order(VCLib.Common.EntityCollection entities)
        {
            if (order.Count == 0)
                return entities;
            IOrderedEnumerable<EntityData> sorted = null;
            foreach (var key in order)
            {
                System.Func<EntityData, object> read = e => EntityData.ReadPath(e, key.Key) is EntityData entity ? entity.Key : EntityData.ReadPath(e, key.Key);
                if (sorted == null)
                    sorted = key.Value ? entities.OrderByDescending(read, Comparer<object>.Default) : entities.OrderBy(read, Comparer<object>.Default);
                else
                    sorted = key.Value ? sorted.ThenByDescending(read, Comparer<object>.Default) : sorted.ThenBy(read, Comparer<object>.Default);
            }
            return new VCLib.Common.EntityCollection(sorted);
        }
    }
}

namespace VCLib.Entities
{
    /// <summary>The data manager: queries run against the store.</summary>
    public static partial class DM
    {
        /// <summary>The entities the query selects, in the order it gives.</summary>
        public static VCLib.Common.EntityCollection Select(__naebf51706cd1bceaacb53499.DataQuery query)
        {
            return query.Order(query.Execute());
        }
    }

}

namespace VCLib.Common
{
    /// <summary>A connection of the store taken for the time of a read; the stand-in's store needs none, so the lease holds nothing.</summary>
    public sealed partial class ConnectionLease : System.IDisposable
    {
        public static ConnectionLease Open() => new ConnectionLease();

        public static ConnectionLease Acquire() => new ConnectionLease();

        public void Dispose()
        {
        }
    }
}

// Stand-in for the vendor framework's data query (members that the 009_IDES handlers
// call): the paths a query brings along, its condition, context and session, and a query made with a
// filter criterion.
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
