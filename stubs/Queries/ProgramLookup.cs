// Stand-in for the vendor's row lookups as the contract program form reads them: a select of the
// rows of an entity by a filter group (DataAccess.Select), the values a lexem's attribute gives over
// them (distinct where asked), the attribute reference and constant of a condition, an equality whose
// path may go through a collection, the attribute set made of descriptors, the lookup form context,
// the selected row of a list and the administrator right of the signed-in user.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;
using __n311cf7ddb24ca552cab15fc6;

namespace GEst.Expression
{
    /// <summary>A constant of a condition (the value, of the type named, or of its own where none is).</summary>
    [Serializable]
    public partial class LexemValue : VCLib.Expressions.ConstantExpression
    {
        public LexemValue(object value, object type) : base(value)
        {
        }
    }

    public partial class Condition
    {
        /// <summary>The condition that the attribute equals the value; a path through a collection holds when one of its rows does.</summary>
        public static Condition Equal(AttributeKey attribute, AttributeKey value) => new PathEqualCondition(attribute, value);
    }

    [Serializable]
    public partial class PathEqualCondition : Condition
    {
        public PathEqualCondition(AttributeKey attribute, AttributeKey value) : base(attribute, value)
        {
        }

        public override object Evaluate(object target)
        {
            object left = Left.Evaluate(target);
            object right = Right.Evaluate(target);
            if (left is IEnumerable rows && !(left is string))
                return VCLib.Expressions.Comparison.Holds(right, rows, VCLib.Expressions.CompareKind.In);
            return VCLib.Expressions.Comparison.Holds(left, right, VCLib.Expressions.CompareKind.Equal);
        }
    }
}

namespace VCLib.Expressions
{
    /// <summary>The attribute (a path) whose value a lexem reads.</summary>
    [Serializable]
    public partial class AttributeReference : AttributeKey
    {
        public AttributeReference(AttributeKey attribute) : base(attribute)
        {
        }
    }

    public partial class LexemBuilder
    {
        /// <summary>The data name of the rows (Source).</summary>
        public string DataRowType { get => Source; set => Source = value; }

        /// <summary>The data name of the rows the path must reach (Source).</summary>
        public string TableName { get => Source; set => Source = value; }

        /// <summary>Whether the condition is that the path, read on the tested row, reaches a row of the source.</summary>
        public bool Exists { get => Reaching; set => Reaching = value; }

        /// <summary>The attribute read on each row (Path).</summary>
        public AttributeKey Attribute { get => Path; set => Path = value; }
    }
}

namespace Collections2
{
    public partial class QueryResult
    {
        /// <summary>The context the rows are shown in.</summary>
        public object Context { get; set; }

        /// <summary>The rows (or the values read on them) that a select gave.</summary>
        public List<object> Items { get; } = new List<object>();
    }
}

namespace GEst.UI
{
    public static partial class DataAccess
    {
        /// <summary>
        /// The rows of the entity for which the conditions of the session hold; where the session holds a
        /// lexem with an attribute, the values it reads on them (each once where it is distinct).
        /// </summary>
        public static Collections2.QueryResult Select(string dataName, GEst.Expression.DataSession session)
        {
            Definitions.EntityDefinition definition = Definitions.EntityDefinition.Get(dataName);
            Collections2.QueryResult result = new Collections2.QueryResult(definition, Sessions.Partition.Default);
            VCLib.Expressions.LexemBuilder lexem = session.Items.OfType<VCLib.Expressions.LexemBuilder>().FirstOrDefault();
            IEnumerable<EntityData> rows = result.Entities()
                .Where(row => session.Items.Where(c => !(c is VCLib.Expressions.LexemBuilder)).All(c => __nb75dea943e97984e81c281da.Criteria.IsTrue(c, row)));
            IEnumerable<object> items = lexem?.Path == null ? rows : rows.Select(row => VCLib.Expressions.Comparison.Plain(lexem.Path.Evaluate(row))).Where(v => v != null);
            if (lexem != null && lexem.Distinct)
                items = items.Distinct();
            result.Items.AddRange(items);
            return result;
        }
    }

    public partial class DbcListView2
    {
        /// <summary>The row of the selected item.</summary>
        public EntityData SelectedDataItem => SelectedEntity;
    }
}

namespace Attributes
{
    public partial class AttributeSet
    {
        /// <summary>The set of the descriptors' attributes.</summary>
        public static AttributeSet From(AttributeDescriptor[] attributes)
        {
            AttributeSet set = new AttributeSet();
            set.AddRange(attributes.Where(a => a != null).Select(a => a.Name));
            return set;
        }
    }
}

namespace VCLib.Client
{
    public partial class FormContext
    {
        /// <summary>The context of a lookup (rows offered for choice).</summary>
        public static readonly FormContext Lookup = new FormContext();
    }

    /// <summary>The contexts the forms show rows in.</summary>
    public static partial class FormContextProvider
    {
        public static FormContext Get(FormContext context) => context;
    }

    /// <summary>The rights of the signed-in user (the sign-in service's plain stand-in: the user who started the program).</summary>
    public static partial class UserRights
    {
        public static bool IsAdministrator => string.Equals(ModuleManager.CurrentUser, Environment.UserName, StringComparison.Ordinal);
    }
}
