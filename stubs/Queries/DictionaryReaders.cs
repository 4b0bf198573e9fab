// Stand-in for the vendor's dictionary readers (Storage.GetDataReader: the rows of an entity of the
// store, filtered by an expression and sorted by attributes), the function and comparison
// expressions of its filters, the signed-in user and the work date, and the namespaces of the
// defect fine form's using lines that hold none of these types.
using System;
using System.Collections.Generic;
using System.Linq;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Common.Expressions;
using VCLib.Common.Interfaces;
using VCLib.Entities;

namespace VCLib.Client.Forms
{
    /// <summary>Opens readers of the entities of the store.</summary>
    public static partial class Storage
    {
        public static DataReader GetDataReader(string dataName) => new DataReader(dataName);
    }

    /// <summary>The rows of one entity: those the filter admits, in the order of the sort criteria.</summary>
    public partial class DataReader : IFilteredReader
    {
        private readonly string dataName;
        private readonly List<SortingCriteria> sorting = new List<SortingCriteria>();

        public DataReader(string dataName)
        {
            this.dataName = dataName;
        }

        /// <summary>Whether values are read as text (the store keeps them as they are).</summary>
        public bool ValuesAsText { get; set; }

        public AttributeKey Filter { get; set; }

        public void AddSortingCriteria(SortingCriteria criteria) => sorting.Add(criteria);

        public VCLib.Client.SelectedGroup GetData()
        {
            Definitions.EntityDefinition definition = Definitions.EntityDefinition.Get(dataName);
            IEnumerable<EntityData> rows = DataStore.Current.Select(definition, r => true)
                .Where(e => Filter == null || Equals(Filter.Evaluate(e), true));
            IOrderedEnumerable<EntityData> ordered = null;
            foreach (SortingCriteria criteria in sorting)
            {
                Func<EntityData, string> key = e => Convert.ToString(criteria.Attribute.Evaluate(e));
                ordered = ordered == null ? rows.OrderBy(key, StringComparer.CurrentCulture) : ordered.ThenBy(key, StringComparer.CurrentCulture);
            }
            return new VCLib.Client.SelectedGroup(ordered ?? rows);
        }
    }

    /// <summary>An attribute the rows are sorted by.</summary>
    public partial class SortingCriteria
    {
        public AttributeKey Attribute { get; }

        public SortingCriteria(AttributeKey attribute)
        {
            Attribute = attribute;
        }
    }
}

namespace VCLib.Common.Interfaces
{
    /// <summary>A reader whose rows a filter expression selects.</summary>
    public partial interface IFilteredReader
    {
        AttributeKey Filter { get; set; }
    }
}

namespace VCLib.Common.Expressions
{
    public enum FunctionKind
    {
        Length,
    }

    public partial class FunctionInfo
    {
        public FunctionKind Kind { get; }

        public FunctionInfo(FunctionKind kind)
        {
            Kind = kind;
        }
    }

    /// <summary>A function of its arguments (Length: the length of the first argument's text).</summary>
    public partial class FunctionExpression : AttributeKey
    {
        public FunctionExpression() : base("Function", new string[0])
        {
        }

        public FunctionInfo Function { get; set; }

        public List<AttributeKey> Arguments { get; } = new List<AttributeKey>();

        public override object Evaluate(object target)
        {
            object value = Arguments.Count == 0 ? null : Arguments[0].Evaluate(target);
            switch (Function?.Kind)
            {
                case FunctionKind.Length:
                    return value == null ? 0 : Convert.ToString(value).Length;
                default:
                    throw new NotSupportedException(Convert.ToString(Function?.Kind));
            }
        }
    }

    /// <summary>Whether two expressions give equal values.</summary>
    public partial class EqualExpression : AttributeKey
    {
        public AttributeKey Left { get; }
        public AttributeKey Right { get; }

        public EqualExpression(AttributeKey left, AttributeKey right) : base("Equal", new string[0])
        {
            Left = left;
            Right = right;
        }

        public override object Evaluate(object target)
        {
            object a = Left.Evaluate(target), b = Right.Evaluate(target);
            return a == null || b == null ? Equals(a, b) : string.Equals(Convert.ToString(a), Convert.ToString(b));
        }
    }
}

namespace VCLib.SDProcessing.Managers
{
    /// <summary>The organization's signed-in user.</summary>
    public static partial class Organization
    {
        public static EntityData GetCurrentUser() => VCLib.Client.Client.CurrentUser;
    }

    /// <summary>The work date of the program (today).</summary>
    public static partial class Workdate
    {
        public static DateTime GetWorkdate() => DateTime.Today;
    }
}

namespace VCLib.Common.I18n { }
namespace VCLib.Common.Configuration { }
namespace VCLib.Common.Utils { }
namespace VCLib.Common.IO { }
namespace VCLib.Client.Controls { }
namespace VCLib.Client.Deployment { }
namespace VCLib.WinForms.Controls.EntityControls { }
