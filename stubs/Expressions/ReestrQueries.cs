// Stand-in for the vendor's expression nodes and query settings that the schet-register selection form
// builds: an arithmetic node (+ - * / of two operands' values), the conversion function (a value
// to a string or a date: a yyyyMMdd number becomes that day), the order of a query's rows, a lexem
// builder used as a query, the read-only flag of a list, and the
// paths from a schet to its register's sender.
using System;
using System.Globalization;
using __n311cf7ddb24ca552cab15fc6;

namespace GEst.Expression
{
    /// <summary>The value of Left (operator) Right, as numbers.</summary>
    [Serializable]
    public partial class ArithmeticNode : AttributeKey
    {
        public ArithmeticNode() : base("", new string[0])
        {
        }

        public string Operator { get; set; }
        public AttributeKey Left { get; set; }
        public AttributeKey Right { get; set; }

        public override object Evaluate(object target)
        {
            object left = Value(Left?.Evaluate(target)), right = Value(Right?.Evaluate(target));
            if (left == null || right == null)
                return null;
            decimal a = Convert.ToDecimal(left, CultureInfo.InvariantCulture), b = Convert.ToDecimal(right, CultureInfo.InvariantCulture);
            switch (Operator)
            {
                case "+": return a + b;
                case "-": return a - b;
                case "*": return a * b;
                case "/": return b == 0 ? (object)null : a / b;
                default: throw new NotSupportedException("Operator " + Operator);
            }
        }

        internal static object Value(object value) => value is VCLib.Entities.DataValue cell ? cell.Value : value;
    }

    /// <summary>Convert(value, type): the value as "String" or "DateTime" (a whole yyyyMMdd number or text is that day).</summary>
    [Serializable]
    public partial class ConvertNode : FunctionNode
    {
        public ConvertNode(ArgumentList arguments) : base("Convert", arguments)
        {
        }

        public override object Evaluate(object target)
        {
            object value = ArithmeticNode.Value(Arguments[0].Evaluate(target));
            string type = Convert.ToString(Arguments[1].Evaluate(target));
            if (value == null)
                return null;
            if (type == "String")
                return value is decimal number ? number.ToString("0", CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture);
            if (type == "DateTime")
                return value is DateTime date ? date : DateTime.ParseExact(Convert.ToString(value, CultureInfo.InvariantCulture), "yyyyMMdd", CultureInfo.InvariantCulture);
            throw new NotSupportedException("Convert to " + type);
        }
    }
}

namespace QueryModel
{
    public partial class QueryBase
    {
        /// <summary>The paths the rows are ordered by, one after the other.</summary>
        public GEst.Expression.ArgumentList OrderBy { get; set; }

        /// <summary>The attribute the query selects of its rows.</summary>
        public AttributeKey Selection { get; set; }
    }
}

namespace VCLib.Expressions
{
    public partial class LexemBuilder
    {
        private QueryModel.QueryBase query;

        /// <summary>The builder as a query of its rows (its condition).</summary>
        public static explicit operator QueryModel.QueryBase(LexemBuilder builder) => builder == null ? null : builder.query ?? (builder.query = new QueryModel.EntityQuery(null));
    }

    public static partial class LexemCodes
    {
        /// <summary>The insurer and the clinic of a register's sender.</summary>
        public static readonly VCLib.Entities.AttributeDescriptor Insurer = new VCLib.Entities.AttributeDescriptor("Insurer", null);
        public static readonly VCLib.Entities.AttributeDescriptor Clinic = new VCLib.Entities.AttributeDescriptor("Clinic", null);
    }
}

namespace VCLib.Client
{
    public partial class DictionaryItem
    {
        /// <summary>Whether the list's rows only show.</summary>
        public bool ReadOnly { get; set; }
    }
}
