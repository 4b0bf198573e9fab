// Stand-in for the vendor's result queries (VCLib.Expressions) as the referral attach form calls them:
// the columns of a query (an attribute, a path of attributes, a sum of two columns), the values a column
// is compared with, and the query over an entity's rows that meet a condition (its source), which gives
// a table of the chosen columns' values per row (a row's key column as its Guid).
using System;
using System.Collections.Generic;
using System.Linq;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;

namespace VCLib.Expressions
{
    /// <summary>A column of a query's result.</summary>
    public partial interface IResColumn
    {
        object Evaluate(object target);
    }

    /// <summary>An attribute (or a path of attributes) of a row; a collection gives its first row (null when empty); no attribute: the row itself.</summary>
    [Serializable]
    public partial class FieldColumn : AttributeKey, IResColumn
    {
        public FieldColumn() : base("", new string[0])
        {
        }

        public FieldColumn(string name) : base(name)
        {
        }

        public FieldColumn(params AttributeKey[] path) : base(path)
        {
        }

        public override object Evaluate(object target)
        {
            object value = base.Evaluate(target);
            return value is IEnumerable<EntityData> rows ? rows.FirstOrDefault() : value;
        }
    }

    /// <summary>A column read through a path of columns.</summary>
    public static partial class RCVariable
    {
        public static FieldColumn Create(IResColumn[] path) => new FieldColumn(path.Cast<AttributeKey>().ToArray());
    }

    /// <summary>Two columns' numbers joined by the operator (+, -, *, /); an empty one counts as 0.</summary>
    public partial class BinaryFunction : IResColumn
    {
        public IResColumn Left { get; set; }

        public IResColumn Right { get; set; }

        public string Operator { get; set; }

        public object Evaluate(object target)
        {
            decimal left = Number(Left.Evaluate(target)), right = Number(Right.Evaluate(target));
            switch (Operator)
            {
                case "+": return left + right;
                case "-": return left - right;
                case "*": return left * right;
                case "/": return left / right;
                default: throw new NotSupportedException("Operator " + Operator);
            }
        }

        private static decimal Number(object value) => value == null ? 0m : Convert.ToDecimal(Comparison.Plain(value));
    }

    /// <summary>The value a column is compared with.</summary>
    [Serializable]
    public partial class ValueList : ConstantExpression
    {
        public ValueList(object value) : base(value)
        {
        }
    }

    /// <summary>A query's result: the values of its columns per row.</summary>
    public partial class ResultTable
    {
        private readonly List<object[]> rows = new List<object[]>();

        public ResultTable(IEnumerable<object[]> rows)
        {
            this.rows.AddRange(rows);
        }

        public int Count => rows.Count;

        public object this[int row, int column] => rows[row][column];
    }

    /// <summary>The condition (source) a query's rows meet.</summary>
    public partial class ExpressionServiceRoot
    {
        public GEst.Expression.Lexem Source { get; set; }
    }

    /// <summary>A query over the rows of an entity that meet the source: the values of its result columns per row.</summary>
    public partial class ExpressionService : ExpressionServiceRoot
    {
        private Definitions.EntityDefinition definition;

        public IResColumn[] ResColumns { get; set; } = new IResColumn[0];

        /// <summary>Takes the entity (its data name) the query reads.</summary>
        public void Load(string entityName)
        {
            definition = Definitions.EntityDefinition.Get(entityName) ?? throw new ArgumentException("The model has no entity " + entityName, nameof(entityName));
        }

        public ResultTable Execute()
        {
            string key = definition.KeyAttribute?.Name;
            return new ResultTable(DataStore.Current.Select(definition, row => true)
                .Where(row => Source == null || __nb75dea943e97984e81c281da.Criteria.IsTrue(Source, row))
                .Select(row => ResColumns.Select(column => column is AttributeKey attribute && attribute.Names.Length == 1 && attribute.Name == key
                    ? Identifiers.IdValue.ToGuid(row.Key) : Comparison.Plain(column.Evaluate(row))).ToArray()));
        }
    }
}
