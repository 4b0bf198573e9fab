using System.Collections.Generic;
using System.Linq;
using Definitions;
using VCLib.Entities;

// Stand-in for the vendor framework's attribute requests: the request of a list's rows and the
// request of a report's rows.
namespace Requests
{
    public partial class ListRequest : AttributeRequest
    {
    }

    public partial class ReportRequest : AttributeRequest
    {
    }
}

// Stand-in for the vendor framework's requests: a select statement over one entity's rows (its
// condition, the columns or column paths it reads and the ones it groups by), and the attribute
// request of an extended read and of an edit.
namespace Requests
{
    public partial class RequestObject : Queries.QueryParams
    {
        public string EntityName { get; set; }

        /// <summary>The column paths the statement reads, each a list of reference columns ending in a column.</summary>
        public List<Columns.ColumnPath> Columns { get; set; } = new List<Columns.ColumnPath>();

        /// <summary>The column path whose values group the rows: one row per distinct group.</summary>
        public Columns.ColumnPath GroupBy { get; set; }

        /// <summary>The rows of the entity that the filter accepts (the values of the columns read), one row per distinct group when grouped.</summary>
        public List<object[]> Execute()
        {
            EntityDefinition definition = EntityDefinition.Get(EntityName) ?? throw new System.ArgumentException("Unknown entity " + EntityName);
            List<Columns.ColumnPath> columns = Columns.Count > 0 ? Columns : new List<Columns.ColumnPath> { new Columns.ColumnPath(new[] { new Columns.ColumnKey(definition.KeyAttribute.Name) }) };
            var rows = new List<object[]>();
            var groups = new List<object>();
            foreach (object key in DataStore.Current.Keys(definition, r => Filter == null || Filter.Accepts(r)))
            {
                Record record = DataStore.Current.Read(definition, key);
                if (GroupBy != null)
                {
                    object group = Conditions.Condition.ReadPath(record, GroupBy);
                    if (groups.Contains(group))
                        continue;
                    groups.Add(group);
                }
                rows.Add(columns.Select(c => Conditions.Condition.ReadPath(record, c)).ToArray());
            }
            return rows;
        }
    }

    public partial class ExtendedAttributeRequest : AttributeRequest
    {
    }

    /// <summary>The attribute request of an entity opened for editing.</summary>
    public partial class EditRequest : AttributeRequest
    {
    }
}

// Stand-in for the vendor framework's attribute requests: the request that reads the attributes
// an act (list of acts and their items) shows.
namespace Requests
{
    public partial class ActRequest : AttributeRequest
    {
    }
}

// Stand-in for the vendor framework's attribute requests: the request that reads what a view of an entity shows.
namespace Requests
{
    public partial class ViewRequest : AttributeRequest
    {
    }
}
