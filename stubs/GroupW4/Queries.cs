// Stand-in for the vendor's query objects (GEst.Expression) as the contracts module builds them: the
// entities read along with a row (PrefetchList), a literal, the check that a path is empty, a case
// expression, the query for rows with its columns and row limit, the count query, and (VCLib.Client.
// Database) the client's execution of them against the store.
using System;
using System.Collections.Generic;
using System.Linq;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;

namespace GEst.Expression
{
    /// <summary>The attribute paths read along with an entity.</summary>
    [Serializable]
    public partial class PrefetchList : List<AttributeKey>
    {
    }

    /// <summary>A literal value of an expression.</summary>
    [Serializable]
    public partial class LiteralValue : VCLib.Expressions.ConstantExpression
    {
        public LiteralValue(object value) : base(value)
        {
        }
    }

    /// <summary>The condition that the path's value is empty (or, negated, that it is not).</summary>
    [Serializable]
    public partial class NullCheckCondition : AttributeKey
    {
        private readonly Path path;
        private readonly bool negate;

        public NullCheckCondition(Path path, LiteralValue nullValue, bool negate) : base(path.Text + (negate ? " is not null" : " is null"), new string[0])
        {
            this.path = path;
            this.negate = negate;
        }

        public override object Evaluate(object target) => (SubQuery.EvaluatePath(path, target) == null) != negate;
    }

    /// <summary>The value of the first branch whose condition holds, else the value of Else.</summary>
    [Serializable]
    public partial class CaseExpression : AttributeKey
    {
        private readonly List<KeyValuePair<Lexem, Path>> branches = new List<KeyValuePair<Lexem, Path>>();
        private Path otherwise;

        public CaseExpression() : base("case", new string[0])
        {
        }

        public CaseExpression When(Lexem condition, Path value)
        {
            branches.Add(new KeyValuePair<Lexem, Path>(condition, value));
            return this;
        }

        public CaseExpression Else(Path value)
        {
            otherwise = value;
            return this;
        }

        public override object Evaluate(object target)
        {
            foreach (KeyValuePair<Lexem, Path> branch in branches)
                if (__nb75dea943e97984e81c281da.Criteria.IsTrue(branch.Key, target))
                    return SubQuery.EvaluatePath(branch.Value, target);
            return otherwise == null ? null : SubQuery.EvaluatePath(otherwise, target);
        }
    }

    /// <summary>A column that a query reads.</summary>
    public partial class QueryColumn
    {
        public AttributeKey Attribute { get; }

        public QueryColumn(AttributeKey attribute)
        {
            Attribute = attribute;
        }
    }

    /// <summary>The query for the rows of an entity that meet the filter (at most RowsCount; 0: all).</summary>
    public partial class QueryRequest
    {
        public string EntityName { get; set; }
        public Lexem Filter { get; set; }
        public int RowsCount { get; set; }
        public List<QueryColumn> Columns { get; } = new List<QueryColumn>();

        public QueryRequest(string entityName, Lexem filter)
        {
            EntityName = entityName;
            Filter = filter;
        }

        public void AddColumn(QueryColumn column) => Columns.Add(column);
    }

    /// <summary>The count of the rows.</summary>
    public partial class CountAggregate
    {
    }

    /// <summary>The query for an aggregate (a count) of the rows of an entity that meet the filter.</summary>
    public partial class CountQuery
    {
        public string EntityName { get; set; }
        public Lexem Filter { get; set; }
        public int RowsCount { get; set; }
        public CountAggregate Aggregate { get; set; }
    }
}

namespace VCLib.Client
{
    /// <summary>The client's queries against the store.</summary>
    public static partial class Database
    {
        /// <summary>The rows of the request (at most RowsCount).</summary>
        public static SelectedGroup SelectObjects(GEst.Expression.QueryRequest request)
        {
            IEnumerable<EntityData> rows = new __naebf51706cd1bceaacb53499.DataQuery(request.EntityName, request.Filter).Execute();
            if (request.RowsCount > 0)
                rows = rows.Take(request.RowsCount);
            return new SelectedGroup(rows);
        }

        /// <summary>The aggregate of the query: one row whose first column is the count of the rows that meet the filter.</summary>
        public static Collections2.QueryResult Execute(GEst.Expression.CountQuery query)
        {
            int count = new __naebf51706cd1bceaacb53499.DataQuery(query.EntityName, query.Filter).Execute().Count;
            Definitions.EntityDefinition definition = Definitions.EntityDefinition.Get(query.EntityName);
            return Collections2.QueryResult.Holding(definition, new EntityData[] { new AggregateRow(query.EntityName, count) });
        }

        /// <summary>A row of an aggregate query: its values by position.</summary>
        private sealed class AggregateRow : EntityData
        {
            private readonly object[] values;

            public AggregateRow(string dataName, params object[] values) : base(dataName)
            {
                this.values = values;
            }

            public override object this[int column] => values[column];
        }
    }
}

namespace VCLib.Entities
{
    public partial class EntityData
    {
        /// <summary>The value of the entity's attribute at the position (a query row's column).</summary>
        public virtual object this[int column] => Record.GetValue(Definition.Attributes[column].Name).Value;
    }
}

namespace Collections2
{
    public partial class QueryResult
    {
        public int Count => RowCount;
    }
}
