using System;
using System.Collections.Generic;
using System.Linq;
using Definitions;
using VCLib.Entities;
using System.Text.RegularExpressions;
using __n311cf7ddb24ca552cab15fc6;

// Stand-in for the vendor framework's queries (Collections2.QueryResult) and partitions
// (Sessions.Partition): a query selects an entity's rows of the store by conditions on columns.
namespace Collections2
{
    [Serializable]
    public partial class QueryResult
    {
        public const string AddCommand = "Add";
        public const string DeleteCommand = "Delete";
        public const string UpdateCommand = "Update";

        private readonly List<KeyValuePair<string, object>> conditions = new List<KeyValuePair<string, object>>();

        public EntityDefinition Definition { get; }
        public Sessions.Partition Partition { get; }

        public QueryResult(EntityDefinition definition, Sessions.Partition partition)
        {
            Definition = definition;
            Partition = partition ?? Sessions.Partition.Default;
        }

        /// <summary>Adds the condition that the column holds the value.</summary>
        public QueryResult Where(string column, object value)
        {
            conditions.Add(new KeyValuePair<string, object>(column, value is DataValue v ? v.Value : value));
            return this;
        }

        /// <summary>Adds the condition on the key (an entity given as the key stands for its own).</summary>
        public QueryResult WhereKey(object key) => Where(Definition.KeyAttribute.Name, key is EntityData entity ? entity.Key : key);

        private bool Accepts(Record record)
        {
            return conditions.All(c => Equals(Normalize(record.Get(c.Key)), Normalize(c.Value)));
        }

        private static object Normalize(object value)
        {
            return value is int || value is short ? Convert.ToInt64(value) : value;
        }

        /// <summary>The keys of the rows the query selects; a condition on the key reads that one row instead of the table.</summary>
        public List<object> Keys()
        {
            var onKey = conditions.FirstOrDefault(c => Definition.KeyAttribute != null && c.Key == Definition.KeyAttribute.Name);
            if (onKey.Key == null)
                return DataStore.Current.Keys(Definition, Accepts);
            Record row = DataStore.Current.Read(Definition, onKey.Value);
            return row != null && Accepts(row) ? new List<object> { row.Key } : new List<object>();
        }

        /// <summary>The first row that the query selects, or null.</summary>
        public Record ReadRecord()
        {
            object key = Keys().FirstOrDefault();
            return key == null ? null : DataStore.Current.Read(Definition, key);
        }

        public List<EntityData> Entities() => unsaved != null ? new List<EntityData> { unsaved } : Keys().Select(k => EntityData.Load(Definition, Partition, k)).ToList();
    }
}

namespace Sessions
{
    /// <summary>The part of the store that a program works in; this stand-in has one.</summary>
    [Serializable]
    public partial class Partition
    {
        public static readonly Partition Default = new Partition();

        public DataStore Store => DataStore.Current;
    }
}

namespace Columns
{
    /// <summary>Names a column (an attribute) of an entity.</summary>
    [Serializable]
    public partial class ColumnKey
    {
        public string Name { get; }

        public ColumnKey(string name)
        {
            Name = name;
        }

        public override string ToString() => Name;
    }

    [Serializable]
    public partial class ColumnDefinition : ColumnKey
    {
        public ColumnDefinition(string name) : base(name)
        {
        }
    }
}

// Stand-in for the vendor framework's query parameters: the condition that selects the rows.
namespace Queries
{
    public partial class QueryParams
    {
        public Conditions.Condition Filter { get; set; }
    }
}

// Stand-in for the vendor's entity queries (QueryModel) and comparisons (GEst.DataModel): a query of
// an entity's rows by a condition with the most rows it gives, and the comparison of an attribute with
// a pattern (LIKE: % any text, _ one character, case ignored, as the database compares).
namespace QueryModel
{
    public partial class QueryBase
    {
        /// <summary>The data name of the entity whose rows the query selects.</summary>
        public string EntityName { get; set; }

        /// <summary>The condition the rows must meet (null: all rows).</summary>
        public object Condition { get; set; }

        /// <summary>The most rows the query gives (0: all).</summary>
        public int MaxRows { get; set; }

        /// <summary>The rows of the entity that meet the condition, in key order, at most MaxRows of them.</summary>
        public VCLib.Client.SelectedGroup Execute()
        {
            var rows = new __naebf51706cd1bceaacb53499.DataQuery(EntityName, Condition as GEst.Expression.Lexem).Execute();
            return new VCLib.Client.SelectedGroup(MaxRows > 0 ? rows.Take(MaxRows) : rows);
        }
    }

    public partial class EntityQuery : QueryBase
    {
        public EntityQuery(string entityName)
        {
            EntityName = entityName;
        }
    }
}

namespace GEst.DataModel
{
    /// <summary>How an attribute is compared with a value.</summary>
    public enum ComparisonKind
    {
        Equal,
        NotEqual,
        Less,
        LessOrEqual,
        Greater,
        GreaterOrEqual,
        Like,
    }

    /// <summary>The condition that the attribute's text matches the pattern (% any text, _ one character), case ignored.</summary>
    [Serializable]
    public partial class LikeCondition : AttributeKey
    {
        public AttributeKey Attribute { get; }

        public AttributeKey Pattern { get; }

        public LikeCondition(AttributeKey attribute, AttributeKey pattern) : base("", new string[0])
        {
            Attribute = attribute;
            Pattern = pattern;
        }

        public override object Evaluate(object target)
        {
            string text = Convert.ToString(Attribute.Evaluate(target));
            string pattern = Convert.ToString(Pattern.Evaluate(target));
            if (text == null || pattern == null)
                return false;
            string regex = "^" + string.Concat(pattern.Select(c => c == '%' ? ".*" : c == '_' ? "." : Regex.Escape(c.ToString()))) + "$";
            return Regex.IsMatch(text, regex, RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }

        public override void CollectAttributes(__nd98599f87f6c9169782301b5.AttributeCollector collector) => Attribute.CollectAttributes(collector);

        public override string ToString() => Attribute + " like " + Pattern;
    }
}

namespace VCLib.Client
{
    /// <summary>A list of an entity's rows as a search dialog shows it: the condition of its rows and what it allows.</summary>
    public partial class DictionaryItem
    {
        public string EntityType { get => ListName; set => ListName = value; }

        /// <summary>The caption of the search.</summary>
        public string SearchHintCaption { get => Caption; set => Caption = value; }

        /// <summary>Whether the search runs at once when the dialog opens.</summary>
        public bool ForceSearch { get; set; }

        /// <summary>The conditions that the search fields fill.</summary>
        public object KeyFields { get; set; }

        public object Filter { get => FilterExpression; set => FilterExpression = value; }

        /// <summary>The query whose rows the dialog offers (null: the entity's rows by the filter).</summary>
        public QueryModel.QueryBase Query { get; set; }

        /// <summary>Whether a new row may be made from the dialog.</summary>
        public bool AllowNew { get; set; } = true;
    }
}

namespace GEst.DataModel
{
    /// <summary>The condition that some entity of the collection attribute meets the condition.</summary>
    [Serializable]
    public partial class ExistsCondition : AttributeKey
    {
        /// <summary>The data name of the collection's entities.</summary>
        public string EntityName { get; set; }

        public AttributeKey Collection { get; }

        public GEst.Expression.Lexem Condition { get; set; }

        public ExistsCondition(string entityName, AttributeKey collection, GEst.Expression.Lexem condition) : base("", new string[0])
        {
            EntityName = entityName;
            Collection = collection;
            Condition = condition;
        }

        public override object Evaluate(object target)
        {
            if (!(Collection?.Evaluate(target) is System.Collections.IEnumerable items))
                return false;
            foreach (object item in items)
                if (Condition == null || __nb75dea943e97984e81c281da.Criteria.IsTrue(Condition, item))
                    return true;
            return false;
        }

        public override string ToString() => "exists (" + EntityName + " in " + Collection + " where " + Condition + ")";
    }
}

namespace GEst.Expression
{
    public partial class ConstantValue
    {
        public static ConstantValue Create(object value) => new ConstantValue(value);
    }

    public partial class CompareCondition
    {
        /// <summary>The comparison of the attribute with the value (Like: by a pattern).</summary>
        public static AttributeKey Create(AttributeKey attribute, AttributeKey value, GEst.DataModel.ComparisonKind kind)
        {
            if (kind == GEst.DataModel.ComparisonKind.Like)
                return new GEst.DataModel.LikeCondition(attribute, value);
            return new CompareCondition(attribute, value, (CompareOperator)Enum.Parse(typeof(CompareOperator), kind.ToString()));
        }
    }
}

// Stand-in for the vendor's query objects (GEst.Expression) as the contracts module builds them: the
// entities read along with a row (PrefetchList), a literal, the check that a path is empty, a case
// expression, the query for rows with its columns and row limit, the count query, and (VCLib.Client.
// Database) the client's execution of them against the store.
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
