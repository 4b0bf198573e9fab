using System.Linq;
using VCLib.Entities;
using System;
using Collections2;
using Definitions;
using Sessions;
using System.Collections.Generic;
using __n311cf7ddb24ca552cab15fc6;
using System.Collections;
using System.Data;
using System.IO;
using System.Text;
using System.Threading;
using VCLib.Common;

// Stand-in for the vendor framework's expression layer (VCLib.Expressions): a path of columns
// (the column names joined by dots) and an error added to a validation result.
namespace VCLib.Expressions
{
    public static partial class LogicalOperandFactory
    {
        public static string Expressions(Columns.ColumnKey[] columns)
        {
            return string.Join(".", columns.Select(c => c.Name));
        }
    }

    public static partial class Kern
    {
        public static void AddPRBaseVersion(ValidationResults.ValidationResult result, EntityData entity, Columns.ColumnKey column, string text)
        {
            result.Add(entity, column.Name, text);
        }
    }
}

// Stand-in for the vendor framework's expression layer (VCLib.Expressions): the query that reads an
// entity's row by key, the query that reads an entity again, and the database's number counters,
// which the store keeps as rows of IDES.GEN_NUMBERS (EntityID, NumberName, NextNumber).
namespace VCLib.Expressions
{
    public static partial class ColumnValue
    {
        /// <summary>The query that reads the row of the definition with the key.</summary>
        public static QueryResult FromObject(EntityDefinition definition, Partition partition, object key)
        {
            return new QueryResult(definition, partition).WhereKey(key);
        }
    }

    public static partial class Kern
    {
        /// <summary>The query that reads the entity of the identity (Context.GetIdentity) again.</summary>
        public static QueryResult Create(object identity)
        {
            return QueryResult.ForIdentity(identity);
        }
    }

    public static partial class Expression
    {
        private const string Counters = "IDES.GEN_NUMBERS";
        private static readonly object Sync = new object();

        /// <summary>
        /// Hands out the next value of the counter named numberName of the object type typeId and
        /// advances the counter; a counter not yet kept starts at 1.
        /// </summary>
        public static int ReserveNumber(int typeId, string numberName)
        {
            lock (Sync)
            {
                EntityDefinition definition = EntityDefinition.Get(Counters)
                    ?? throw new InvalidOperationException("The model has no entity " + Counters);
                Record row = new QueryResult(definition, Partition.Default)
                    .Where("EntityID", (long)typeId).Where("NumberName", numberName).ReadRecord();
                EntityData counter = row == null ? null : DataStore.Current.Find(definition, row.Key);
                if (counter == null)
                {
                    counter = EntityData.Create(Counters, true);
                    counter.Record.GetValue("EntityID").Value = (long)typeId;
                    counter.Record.GetValue("NumberName").Value = numberName;
                    counter.Record.GetValue("NextNumber").Value = 1L;
                }
                DataValue next = counter.Record.GetValue("NextNumber");
                int number = next.IsNull ? 1 : Convert.ToInt32(next.Value);
                next.Value = (long)number + 1;
                counter.Save();
                return number;
            }
        }

        /// <summary>The next serial number of the counter named numberName of the object type typeId.</summary>
        public static int SerialNumber(int typeId, string numberName)
        {
            return ReserveNumber(typeId, numberName);
        }
    }
}

// Stand-in for the vendor framework's query expressions (VCLib.Expressions, members that the IDES
// services call): an attribute (path) equal to a value, and the list of attribute paths that a
// query brings along with its entities.
namespace VCLib.Expressions
{
    public static partial class Eq
    {
        /// <summary>The condition that the attribute (path) holds the value.</summary>
        public static AttributeKey Column(AttributeKey attribute, object value)
        {
            return new EqualCondition(attribute, value);
        }

        [Serializable]
        private sealed class EqualCondition : AttributeKey
        {
            private readonly AttributeKey attribute;
            private readonly object value;

            public EqualCondition(AttributeKey attribute, object value) : base("(" + attribute.Text + " = " + value + ")", new string[0])
            {
                this.attribute = attribute;
                this.value = value;
            }

            public override object Evaluate(object target)
            {
                return Filters.Criterion.AreEqual(VCLib.Entities.EntityData.ReadPath(target as VCLib.Entities.EntityData, attribute), value);
            }

            public override void CollectAttributes(__nd98599f87f6c9169782301b5.AttributeCollector collector)
            {
                attribute.CollectAttributes(collector);
            }
        }
    }

    /// <summary>The attribute paths that a query brings along (the stand-in's store reads whole rows and follows references when read).</summary>
    [Serializable]
    public partial class FieldList : List<AttributeKey>
    {
        public static FieldList Create(AttributeKey[] attributes)
        {
            FieldList list = new FieldList();
            list.AddRange(attributes);
            return list;
        }
    }
}

namespace VCLib.Expressions
{
    /// <summary>An attribute (path) of the entity that a condition compares.</summary>
    public sealed partial class Field
    {
        public AttributeKey Path { get; }

        private Field(AttributeKey path)
        {
            Path = path;
        }

        public static Field Of(params AttributeKey[] path) => new Field(new AttributeKey(path));

        /// <summary>The condition that the attribute holds the value.</summary>
        public static AttributeKey operator ==(Field field, object value) => Eq.Column(field.Path, value);

        /// <summary>The condition that the attribute does not hold the value.</summary>
        public static AttributeKey operator !=(Field field, object value) => Eq.NotColumn(field.Path, value);

        public static implicit operator AttributeKey(Field field) => field.Path;

        public override bool Equals(object obj) => obj is Field other && other.Path.Text == Path.Text;

        public override int GetHashCode() => Path.Text.GetHashCode();
    }

    public static partial class Eq
    {
        /// <summary>The condition that the attribute (path) does not hold the value.</summary>
        public static AttributeKey NotColumn(AttributeKey attribute, object value)
        {
            return new NotCondition(Column(attribute, value));
        }

        [Serializable]
        private sealed class NotCondition : AttributeKey
        {
            private readonly AttributeKey condition;

            public NotCondition(AttributeKey condition) : base("not " + condition.Text, new string[0])
            {
                this.condition = condition;
            }

            public override object Evaluate(object target) => !__nb75dea943e97984e81c281da.Criteria.IsTrue(condition, target);

            public override void CollectAttributes(__nd98599f87f6c9169782301b5.AttributeCollector collector)
            {
                condition.CollectAttributes(collector);
            }
        }
    }
}

// Stand-in for the vendor framework's expression helpers (VCLib.Expressions and VCLib.Tools) that
// the 009_IDES step handlers call: texts, files, tables, the server's database and process output.
namespace VCLib.Expressions
{
    public static partial class BaseExpressions
    {
        public static bool OrIsNullOrEmpty(string text) => string.IsNullOrEmpty(text);

        /// <summary>The identifier (a Guid's text, a key) as a Guid.</summary>
        public static Guid ToGuid(object value) => Identifiers.IdValue.ToGuid(value);
    }

    public static partial class StringExpressions
    {
        /// <summary>Whether the text ends with the value.</summary>
        public static bool RightStringFiltered(string text, string value, StringComparison comparison) => text != null && text.EndsWith(value, comparison);
    }

    public static partial class FileExpressions
    {
        public static string GetExtension(string path) => Path.GetExtension(path);

        public static string GetName(string path) => Path.GetFileName(path);

        public static string GetTempFileName() => Path.GetTempFileName();

        public static void WriteAllBytes(string path, byte[] data) => File.WriteAllBytes(path, data);

        public static bool FileExists(string path) => File.Exists(path);

        public static void DeleteFile(string path) => File.Delete(path);
    }

    public static partial class ZipExpressions
    {
        /// <summary>An empty zip archive in memory.</summary>
        public static VCLib.Tools.ArchiveContext CreateMemoryZipFile() => new VCLib.Tools.ArchiveContext();
    }

    public static partial class CollectionsExpressions
    {
        public static Hashtable CreateHashtable() => new Hashtable();

        public static void AddToHashtable(Hashtable table, object key, object value) => table.Add(key, value);
    }

    public static partial class CommonOperations
    {
        public static DateTime GetCurrentServerTime() => DateTime.Now;

        /// <summary>Hands the process (run after this one) or the entity (saved after it) on to the process.</summary>
        public static void SendObjects(Process process, object item) => process.AddResult(item);
    }

    public static partial class DBExpressions
    {
        public static Guid GetGuidValue(object value) => Identifiers.IdValue.ToGuid(value);

        /// <summary>The name of the database the connection is to.</summary>
        public static string GetCurrentDbName(IDbConnection connection) => connection.Database;
    }

    public static partial class SqlQueryExpressions
    {
        /// <summary>The user the program works for.</summary>
        public static object GetIdentityToken() => Core.Holders.CurrentUser.Get();

        /// <summary>The key of the token's user (null for none).</summary>
        public static object GetSessionUserId(object token) => (token as VCLib.Entities.EntityData)?.Key;

        /// <summary>The transaction of the server's database that the running process works in.</summary>
        public static IDbTransaction GetTransaction(ref CancellationToken token) => VCLib.Server.DataAccess.GetTransaction();

        public static IDbConnection GetDbConnection(IDbTransaction transaction) => transaction.Connection;
    }

    public static partial class DBFExpressions
    {
        /// <summary>The code page of dBASE files of the number (866 the DOS Cyrillic one).</summary>
        public static Encoding GetDbfInternationalCodePage(int codePage) => Encoding.GetEncoding(codePage);

        /// <summary>Reads the files with the code page.</summary>
        public static void SetCodePageHeaderOut(VCLib.Tools.ConverterParam param, Encoding encoding) => param.SetCodePage(encoding);
    }

    public static partial class QueryValue
    {
        public static object FromObject(object value) => value;
    }

    /// <summary>The condition that the attribute compares with the values (one value, or a list for In).</summary>
    [Serializable]
    public partial class QueryCondition : CompareCriteria
    {
        public QueryCondition(__n311cf7ddb24ca552cab15fc6.AttributeKey attribute, object values, CompareKind kind)
            : base(attribute, new ConstantExpression(values), kind)
        {
        }
    }
}

// Stand-in for the vendor framework's query conditions (VCLib.Expressions) that the 009_IDES
// handlers build: an attribute path compared with a constant, a set of constants or
// an entity reference, evaluated against an entity of the store like any attribute expression.
namespace VCLib.Expressions
{
    /// <summary>A constant (a value, or a set of values for In).</summary>
    [Serializable]
    public partial class ConstantExpression : AttributeKey
    {
        public object Value { get; }

        public ConstantExpression(object value) : base(Convert.ToString(value), new string[0])
        {
            Value = value;
        }

        public override object Evaluate(object target) => Value;

        public override void CollectAttributes(__nd98599f87f6c9169782301b5.AttributeCollector collector)
        {
        }
    }

    /// <summary>The entity of the data name with the key; with no key, no entity (an empty reference).</summary>
    [Serializable]
    public partial class EntityReference : AttributeKey
    {
        public string EntityName { get; }
        public object EntityKey { get; }

        public EntityReference(string entityName, object key, object partition) : base(entityName, new string[0])
        {
            EntityName = entityName;
            EntityKey = key;
        }

        public override object Evaluate(object target)
        {
            if (EntityKey == null)
                return null;
            return DataStore.Current.Find(Definitions.EntityDefinition.Get(EntityName), EntityKey);
        }

        public override void CollectAttributes(__nd98599f87f6c9169782301b5.AttributeCollector collector)
        {
        }
    }

    /// <summary>An attribute (or expression) compared with another expression.</summary>
    [Serializable]
    public partial class CompareCriteria : AttributeKey
    {
        public AttributeKey Left { get; }
        public AttributeKey Right { get; }
        public CompareKind Kind { get; }

        public CompareCriteria(AttributeKey left, AttributeKey right, CompareKind kind)
            : base("(" + left.Text + " " + kind + " " + right.Text + ")", new string[0])
        {
            Left = left;
            Right = right;
            Kind = kind;
        }

        public override object Evaluate(object target) => Comparison.Holds(Left.Evaluate(target), Right.Evaluate(target), Kind);

        public override void CollectAttributes(__nd98599f87f6c9169782301b5.AttributeCollector collector)
        {
            Left.CollectAttributes(collector);
            Right.CollectAttributes(collector);
        }
    }

    /// <summary>How a condition compares an attribute with its value.</summary>
    public enum CompareKind
    {
        Equal,
        NotEqual,
        Less,
        LessOrEqual,
        Greater,
        GreaterOrEqual,
        In,
        NotIn,
        /// <summary>The text matches the pattern (% any text, _ one character), ignoring case.</summary>
        Like,
    }

    /// <summary>How the conditions of a criteria combine: all (And), any (Or), or as one bracketed group (all).</summary>
    public enum ProcessScope
    {
        And,
        Or,
        Group,
    }

    [Serializable]
    public partial class EqualCriteria : CompareCriteria
    {
        public EqualCriteria(AttributeKey left, AttributeKey right) : base(left, right, CompareKind.Equal)
        {
        }
    }

    /// <summary>How two values compare: entities by key, numbers and flags as decimals (a flag as 1 or 0), null equal only to null.</summary>
    public static partial class Comparison
    {
        public static object Plain(object value)
        {
            if (value is DataValue cell)
                value = cell.Value;
            if (value is EntityData entity)
                value = entity.Key;
            if (value is int || value is long || value is short || value is byte || value is double || value is float)
                value = Convert.ToDecimal(value);
            if (value is bool flag)
                value = flag ? 1m : 0m;
            return value;
        }

        public static bool Holds(object left, object right, CompareKind kind)
        {
            object a = Plain(left);
            if (kind == CompareKind.In || kind == CompareKind.NotIn)
            {
                IEnumerable set = right is IEnumerable items && !(right is string) ? items : new[] { right };
                bool found = set.Cast<object>().Any(v => Equals(Plain(v), a) || Equals(Plain(v), IdAsGuid(a)));
                return kind == CompareKind.In ? found : !found;
            }
            object b = Plain(right);
            if (a is Guid && !(b is Guid) && b != null)
                b = Identifiers.IdValue.ToGuid(b);
            if (b is Guid && !(a is Guid) && a != null)
                a = Identifiers.IdValue.ToGuid(a);
            switch (kind)
            {
                case CompareKind.Equal: return Equals(a, b);
                case CompareKind.NotEqual: return !Equals(a, b);
                case CompareKind.Like: return a != null && b != null && System.Text.RegularExpressions.Regex.IsMatch(Convert.ToString(a), "^" + System.Text.RegularExpressions.Regex.Escape(Convert.ToString(b)).Replace("%", ".*").Replace("_", ".") + "$", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
            }
            if (a == null || b == null)
                return false;
            int order = ((IComparable)a).CompareTo(b);
            switch (kind)
            {
                case CompareKind.Less: return order < 0;
                case CompareKind.LessOrEqual: return order <= 0;
                case CompareKind.Greater: return order > 0;
                default: return order >= 0;
            }
        }

        private static object IdAsGuid(object value) => value == null || value is Guid ? value : (object)Identifiers.IdValue.ToGuid(value);
    }
}
