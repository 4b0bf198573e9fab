using System.Collections.Generic;

// Stand-in for the vendor framework's attribute sets: a column (or a path of columns) added to the
// attributes that a request reads or changes.
namespace Attributes
{
    public partial class AttributeSet
    {
        public void AddExpression(Columns.ColumnKey column)
        {
            Add(column.Name);
        }

        /// <summary>Adds the column to the attributes that the request may change.</summary>
        public void ApplyModify(Columns.ColumnKey column)
        {
            Add(column.Name);
        }
    }
}

// Stand-in for the vendor framework's attribute sets: an attribute added by its column key.
namespace Attributes
{
    public partial class AttributeSet
    {
        public void Add(Columns.ColumnKey column)
        {
            Add(column.Name);
        }
    }
}

// Stand-in for the vendor framework's attribute sets: an attribute path (a column path) added to
// the set.
namespace Attributes
{
    public partial class AttributeSet
    {
        public void AddNewAnd(Columns.ColumnPath path)
        {
            Add(path.ToString());
        }

        public void ApplyModify(Columns.ColumnPath path)
        {
            Add(path.ToString());
        }
    }
}

// Stand-in for the vendor framework's attribute sets: the attributes read under a reference or
// collection column, for the entities that it refers to.
namespace Attributes
{
    public partial class AttributeSet
    {
        private Dictionary<string, AttributeSet> nested;

        /// <summary>The attributes read under the column, made empty on first use.</summary>
        public AttributeSet GetNested(string column)
        {
            if (nested == null)
                nested = new Dictionary<string, AttributeSet>();
            if (!nested.TryGetValue(column, out AttributeSet set))
                nested[column] = set = new AttributeSet();
            return set;
        }
    }
}

// Stand-in for the vendor's attribute sets (Attributes.AttributeSet) and paths, the members that the
// App forms of 006_App call: the attributes read under an entity's scope, a path made of two,
// and an attribute expression as the path it is.
namespace Attributes
{
    public partial class AttributeSet
    {
        /// <summary>The set to which the attributes of the scope (an entity's data name) are added: the form's set itself.</summary>
        public AttributeSet GetScope(string scope) => this;

        public void Add(__n311cf7ddb24ca552cab15fc6.AttributeKey path)
        {
            if (path != null && !Contains(path.Text))
                base.Add(path.Text);
        }

        /// <summary>Adds the path (once) to the attributes read.</summary>
        public void AddPath(__n311cf7ddb24ca552cab15fc6.AttributeKey path) => Add(path);
    }
}

namespace VCLib.Entities
{
    public partial class AttributePath
    {
        /// <summary>The path through the first attribute, then the second.</summary>
        public static AttributePath Combine(__n311cf7ddb24ca552cab15fc6.AttributeKey first, __n311cf7ddb24ca552cab15fc6.AttributeKey second)
        {
            return new AttributePath(first, second);
        }
    }
}

namespace __n311cf7ddb24ca552cab15fc6
{
    public partial class AttributeKey
    {
        /// <summary>The expression as a path (itself).</summary>
        public AttributeKey Path => this;
    }
}

// Stand-in for the vendor's attribute sets and paths, the members that the forms call: a path made
// of column keys, and the set of an entity's attributes reached by the entity's data name.
namespace VCLib.Entities
{
    public partial class AttributePath
    {
        public AttributePath(Columns.ColumnKey[] path) : base(System.Array.ConvertAll(System.Array.FindAll(path, c => c != null), c => (__n311cf7ddb24ca552cab15fc6.AttributeKey)c))
        {
        }

        /// <summary>The path through the columns one after the other.</summary>
        public static AttributePath Create(Columns.ColumnKey[] path) => new AttributePath(path);
    }
}

namespace Attributes
{
    public partial class AttributeSet
    {
        /// <summary>The attributes read of the entity of the data name: a set holds the attributes of one entity, its own.</summary>
        public AttributeSet this[string dataName] => this;
    }
}
