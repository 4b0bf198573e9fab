/*
 * Reads condition text with the recursive-descent ConditionParser (or, then and, not, comparison,
 * sum, product, primary) into trees of OperatorNode, ConstantNode and AttributeKey paths;
 * BooleanExpression.Create wraps the tree in an "is" node so evaluation yields a bool. Evaluation
 * walks the tree for one target: entities compare by key and collections by count. A null operand
 * makes an ordering comparison false and arithmetic null. Functions.Check collects attribute paths
 * and throws on a first name missing from the table. Several arguments are ignored here:
 * Reference's partition, Null's type, Subquery's attributes, Function's arguments and the
 * evaluators' parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;
using System.Collections;
using System.Globalization;
using System.Text;

// Stand-in for the vendor framework's expressions (GEst.Expression): a parsed filter expression
// (Lexem) and a parsed attribute path (Path, attribute names joined by dots).
namespace GEst.Expression
{
    [Serializable]
    public partial class Lexem
    {
        public string Text { get; }

        public Lexem(string text)
        {
            Text = text;
        }

        public override string ToString() => Text;
    }

    [Serializable]
    public partial class Path : Lexem
    {
        public string[] Names { get; }

        public Path(string[] names) : base(string.Join(".", names))
        {
            Names = names;
        }
    }
}

// Stand-in for the vendor framework's query expressions (GEst.Expression, members that the reserve
// service calls): values, references and functions as expressions (a function reads the attribute
// of its name on the entity it is evaluated for), bitwise expressions, and the evaluation of an
// expression for an entity.
namespace GEst.Expression
{
    public static partial class Expr
    {
        public static AttributeKey Value(object value) => new VCLib.Expressions.ConstantExpression(value);

        /// <summary>The entity as a value (compared by its key).</summary>
        public static AttributeKey Reference(EntityData entity, object partition) => new VCLib.Expressions.ConstantExpression(entity);

        /// <summary>The empty value.</summary>
        public static AttributeKey Null(object type) => new VCLib.Expressions.ConstantExpression(null);

        /// <summary>The entities of the data name (those the criteria accept, any where none).</summary>
        public static AttributeKey Subquery(string dataName, __nb75dea943e97984e81c281da.Criteria criteria, object attributes)
        {
            return new FunctionExpr("(select " + dataName + ")", target => new __naebf51706cd1bceaacb53499.DataQuery(dataName, criteria).Execute());
        }

        public static AttributeKey[] Arguments(AttributeKey[] arguments) => arguments;

        /// <summary>The function of the name on the entity a path reaches: the value of the entity's attribute of that name.</summary>
        public static AttributeKey Function(string name, AttributeKey[] arguments)
        {
            return new FunctionExpr(name, target => EntityData.ReadPath(target as EntityData, new AttributeKey(name)));
        }
    }

    /// <summary>An expression computed from the entity it is evaluated for.</summary>
    [Serializable]
    public partial class FunctionExpr : AttributeKey
    {
        private readonly Func<object, object> compute;

        public FunctionExpr(string text, Func<object, object> compute) : base(text, new string[0])
        {
            this.compute = compute;
        }

        public override object Evaluate(object target) => compute(target);

        public override void CollectAttributes(__nd98599f87f6c9169782301b5.AttributeCollector collector)
        {
        }
    }

    /// <summary>Two expressions joined by an operator (the bitwise "&amp;" and "|").</summary>
    [Serializable]
    public partial class BinaryExpr : AttributeKey
    {
        public string Operator { get; set; }
        public AttributeKey Left { get; set; }
        public AttributeKey Right { get; set; }

        public BinaryExpr() : base("", new string[0])
        {
        }

        public override object Evaluate(object target)
        {
            object left = Left?.Evaluate(target);
            object right = Right?.Evaluate(target);
            if (left is DataValue l)
                left = l.Value;
            if (left == null || right == null)
                return null;
            long a = Convert.ToInt64(left), b = Convert.ToInt64(right);
            switch (Operator)
            {
                case "&": return a & b;
                case "|": return a | b;
                default: throw new NotSupportedException("Operator " + Operator);
            }
        }

        public override void CollectAttributes(__nd98599f87f6c9169782301b5.AttributeCollector collector)
        {
            Left?.CollectAttributes(collector);
            Right?.CollectAttributes(collector);
        }
    }

    public static partial class ExpressionEvaluator
    {
        /// <summary>The value of the expression for the entity.</summary>
        public static object Evaluate(AttributeKey expression, object target, object parameters) => expression?.Evaluate(target);
    }
}

// Stand-in for the vendor framework's expression parser and functions (GEst.Expression): a
// condition text ("SUMV > 1000 and not (DIAGN = 'J06')", attribute paths with dots) read into an
// expression over the attributes of an entity, checked against the known attributes and evaluated.
namespace GEst.Expression
{
    public static partial class BooleanExpression
    {
        /// <summary>
        /// Reads the condition: or / and / not (also || && !), comparisons = == != <> < <= > >=,
        /// like (with % and _), + - * /, brackets, numbers, 'text', null, true, false, and
        /// attribute paths (names joined by dots, a name may stand in [brackets]).
        /// </summary>
        public static AttributeKey Create(string text)
        {
            return new OperatorNode("is", Parse(text), null);
        }

        /// <summary>Reads the expression (a condition or a value, as in Create) that gives a value for an entity.</summary>
        public static AttributeKey Parse(string text)
        {
            return new ConditionParser(text ?? "").Parse();
        }
    }

    public static partial class Functions
    {
        /// <summary>Throws when the expression reads an attribute whose first name the table doesn't know (an empty table knows all).</summary>
        public static void Check(AttributeKey expression, IDictionary<string, AttributeKey> attributes)
        {
            if (attributes == null || attributes.Count == 0)
                return;
            var collector = new __nd98599f87f6c9169782301b5.AttributeCollector();
            expression.CollectAttributes(collector);
            foreach (AttributeKey path in collector)
                if (path.Names.Length > 0 && !attributes.ContainsKey(path.Names[0]))
                    throw new FormatException("Unknown attribute " + path.Text + " in " + expression.Text);
        }

        /// <summary>The value of the expression for the entity.</summary>
        public static object Eval(AttributeKey expression, object target, object arguments)
        {
            return expression.Evaluate(target);
        }
    }

    [Serializable]
    internal sealed partial class ConstantNode : AttributeKey
    {
        private readonly object value;

        public ConstantNode(object value, string text) : base(text, new string[0])
        {
            this.value = value;
        }

        public override object Evaluate(object target) => value;

        public override void CollectAttributes(__nd98599f87f6c9169782301b5.AttributeCollector collector)
        {
        }
    }

    [Serializable]
    internal sealed class OperatorNode : AttributeKey
    {
        private readonly string op;
        private readonly AttributeKey left, right;

        public OperatorNode(string op, AttributeKey left, AttributeKey right)
            : base(op == "is" ? left.Text : right == null ? op + " " + left.Text : "(" + left.Text + " " + op + " " + right.Text + ")", new string[0])
        {
            this.op = op;
            this.left = left;
            this.right = right;
        }

        public override void CollectAttributes(__nd98599f87f6c9169782301b5.AttributeCollector collector)
        {
            left.CollectAttributes(collector);
            right?.CollectAttributes(collector);
        }

        public override object Evaluate(object target)
        {
            switch (op)
            {
                case "is": return IsTrue(left.Evaluate(target));
                case "not": return !IsTrue(left.Evaluate(target));
                case "and": return IsTrue(left.Evaluate(target)) && IsTrue(right.Evaluate(target));
                case "or": return IsTrue(left.Evaluate(target)) || IsTrue(right.Evaluate(target));
            }
            object a = Plain(left.Evaluate(target)), b = Plain(right.Evaluate(target));
            switch (op)
            {
                case "=": return Compare(a, b) == 0;
                case "<>": return Compare(a, b) != 0;
                case "<": return a != null && b != null && Compare(a, b) < 0;
                case "<=": return a != null && b != null && Compare(a, b) <= 0;
                case ">": return a != null && b != null && Compare(a, b) > 0;
                case ">=": return a != null && b != null && Compare(a, b) >= 0;
                case "like": return a != null && b != null && Like(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture));
            }
            if (a == null || b == null)
                return null;
            if (op == "+" && (a is string || b is string))
                return Convert.ToString(a, CultureInfo.InvariantCulture) + Convert.ToString(b, CultureInfo.InvariantCulture);
            decimal x = Convert.ToDecimal(a, CultureInfo.InvariantCulture), y = Convert.ToDecimal(b, CultureInfo.InvariantCulture);
            switch (op)
            {
                case "+": return x + y;
                case "-": return x - y;
                case "*": return x * y;
                default: return x / y;
            }
        }

        private static bool IsTrue(object value)
        {
            value = Plain(value);
            if (value is string text)
                return text.Length > 0 && text != "0" && !string.Equals(text, "false", StringComparison.OrdinalIgnoreCase);
            return value != null && (value is bool b ? b : Convert.ToDecimal(value, CultureInfo.InvariantCulture) != 0);
        }

        /// <summary>An entity compares by its key, a list by its count.</summary>
        private static object Plain(object value)
        {
            if (value is EntityData entity)
                return entity.Key;
            if (value is ICollection list)
                return list.Count;
            return value;
        }

        private static int Compare(object a, object b)
        {
            if (a == null || b == null)
                return a == null && b == null ? 0 : a == null ? -1 : 1;
            if (IsNumber(a) && IsNumber(b))
                return Convert.ToDecimal(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(b, CultureInfo.InvariantCulture));
            if (a is bool || b is bool)
                return Convert.ToBoolean(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToBoolean(b, CultureInfo.InvariantCulture));
            if (a is DateTime || b is DateTime)
                return Convert.ToDateTime(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToDateTime(b, CultureInfo.InvariantCulture));
            if (IsNumber(a) || IsNumber(b))
            {
                decimal x, y;
                if (decimal.TryParse(Convert.ToString(a, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out x)
                    && decimal.TryParse(Convert.ToString(b, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out y))
                    return x.CompareTo(y);
            }
            return string.Compare(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.CurrentCultureIgnoreCase);
        }

        private static bool IsNumber(object value) => value is int || value is long || value is short || value is decimal || value is double || value is float || value is byte;

        private static bool Like(string text, string pattern)
        {
            var regex = new StringBuilder("^");
            foreach (char c in pattern)
                regex.Append(c == '%' ? ".*" : c == '_' ? "." : System.Text.RegularExpressions.Regex.Escape(c.ToString()));
            return System.Text.RegularExpressions.Regex.IsMatch(text, regex.Append('$').ToString(), System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        }
    }

    internal sealed class ConditionParser
    {
        private readonly string text;
        private int position;

        public ConditionParser(string text)
        {
            this.text = text;
        }

        public AttributeKey Parse()
        {
            if (text.Trim().Length == 0)
                return new ConstantNode(true, "true");
            AttributeKey result = ParseOr();
            Skip();
            if (position < text.Length)
                throw Error("unexpected " + text.Substring(position));
            return result;
        }

        private FormatException Error(string what) => new FormatException(string.Format("Condition \"{0}\": {1} at {2}", text, what, position));

        private void Skip()
        {
            while (position < text.Length && char.IsWhiteSpace(text[position]))
                position++;
        }

        private bool Take(string token)
        {
            Skip();
            if (string.Compare(text, position, token, 0, token.Length, StringComparison.OrdinalIgnoreCase) != 0)
                return false;
            int end = position + token.Length;
            if (char.IsLetter(token[0]) && end < text.Length && (char.IsLetterOrDigit(text[end]) || text[end] == '_'))
                return false;
            position = end;
            return true;
        }

        private AttributeKey ParseOr()
        {
            AttributeKey left = ParseAnd();
            while (Take("or") || Take("||"))
                left = new OperatorNode("or", left, ParseAnd());
            return left;
        }

        private AttributeKey ParseAnd()
        {
            AttributeKey left = ParseNot();
            while (Take("and") || Take("&&"))
                left = new OperatorNode("and", left, ParseNot());
            return left;
        }

        private AttributeKey ParseNot()
        {
            if (Take("not") || (Peek('!') && !PeekAt(1, '=') && Take("!")))
                return new OperatorNode("not", ParseNot(), null);
            return ParseComparison();
        }

        private bool Peek(char c)
        {
            Skip();
            return position < text.Length && text[position] == c;
        }

        private bool PeekAt(int offset, char c) => position + offset < text.Length && text[position + offset] == c;

        private AttributeKey ParseComparison()
        {
            AttributeKey left = ParseSum();
            foreach (var op in new[] { new[] { "==", "=" }, new[] { "!=", "<>" }, new[] { "<>", "<>" }, new[] { "<=", "<=" }, new[] { ">=", ">=" },
                new[] { "<", "<" }, new[] { ">", ">" }, new[] { "=", "=" }, new[] { "like", "like" } })
                if (Take(op[0]))
                    return new OperatorNode(op[1], left, ParseSum());
            return left;
        }

        private AttributeKey ParseSum()
        {
            AttributeKey left = ParseProduct();
            while (true)
            {
                if (Take("+"))
                    left = new OperatorNode("+", left, ParseProduct());
                else if (Take("-"))
                    left = new OperatorNode("-", left, ParseProduct());
                else
                    return left;
            }
        }

        private AttributeKey ParseProduct()
        {
            AttributeKey left = ParsePrimary();
            while (true)
            {
                if (Take("*"))
                    left = new OperatorNode("*", left, ParsePrimary());
                else if (Take("/"))
                    left = new OperatorNode("/", left, ParsePrimary());
                else
                    return left;
            }
        }

        private AttributeKey ParsePrimary()
        {
            Skip();
            if (position >= text.Length)
                throw Error("missing operand");
            char c = text[position];
            if (Take("("))
            {
                AttributeKey inner = ParseOr();
                if (!Take(")"))
                    throw Error("missing )");
                return inner;
            }
            if (c == '\'' || c == '"')
            {
                var value = new StringBuilder();
                position++;
                while (true)
                {
                    if (position >= text.Length)
                        throw Error("unclosed text");
                    if (text[position] == c)
                    {
                        if (position + 1 < text.Length && text[position + 1] == c)
                        {
                            value.Append(c);
                            position += 2;
                            continue;
                        }
                        position++;
                        break;
                    }
                    value.Append(text[position++]);
                }
                return new ConstantNode(value.ToString(), "'" + value + "'");
            }
            if (char.IsDigit(c) || (c == '-' && position + 1 < text.Length && char.IsDigit(text[position + 1])))
            {
                int start = position++;
                while (position < text.Length && (char.IsDigit(text[position]) || text[position] == '.'))
                    position++;
                string number = text.Substring(start, position - start);
                return new ConstantNode(decimal.Parse(number, CultureInfo.InvariantCulture), number);
            }
            if (Take("null"))
                return new ConstantNode(null, "null");
            if (Take("true"))
                return new ConstantNode(true, "true");
            if (Take("false"))
                return new ConstantNode(false, "false");
            var names = new List<string>();
            do
            {
                Skip();
                names.Add(ReadName());
            }
            while (Take("."));
            return new AttributeKey(names.Select(n => new AttributeKey(n)).ToArray());
        }

        private string ReadName()
        {
            if (position < text.Length && text[position] == '[')
            {
                int close = text.IndexOf(']', position);
                if (close < 0)
                    throw Error("missing ]");
                string bracketed = text.Substring(position + 1, close - position - 1);
                position = close + 1;
                return bracketed;
            }
            int start = position;
            while (position < text.Length && (char.IsLetterOrDigit(text[position]) || text[position] == '_'))
                position++;
            if (position == start)
                throw Error("unexpected " + text.Substring(position));
            return text.Substring(start, position - start);
        }
    }
}
