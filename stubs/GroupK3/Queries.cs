// Stand-in for the vendor's entity queries (QueryModel) and comparisons (GEst.DataModel): a query of
// an entity's rows by a condition with the most rows it gives, and the comparison of an attribute with
// a pattern (LIKE: % any text, _ one character, case ignored, as the database compares).
using System;
using System.Linq;
using System.Text.RegularExpressions;
using __n311cf7ddb24ca552cab15fc6;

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
