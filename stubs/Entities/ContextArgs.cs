using System.Collections.Generic;

// Stand-in for the vendor framework's rule arguments: the arguments a calculated field is asked with.
namespace Visits
{
    public partial class ContextArgs
    {
        public readonly List<object> Arguments = new List<object>();
    }
}

// Stand-in for the vendor framework's rule arguments: the arguments with which a calculated field
// is asked, taken as the column of the path that reads that field.
namespace Visits
{
    public partial class ContextArgs
    {
        /// <summary>The calculated field that the arguments ask for.</summary>
        public string FieldName { get; set; }

        public static implicit operator Columns.ColumnKey(ContextArgs args)
        {
            return args == null ? null : new Filtering.CalculatedKey(args.FieldName, args.Arguments);
        }
    }
}
