// Stand-in for the vendor framework's bindings: a read of one entity's rows by a condition, with
// the columns it reads.
using System.Collections.Generic;

namespace Bindings
{
    public partial class Binding
    {
        public string EntityName { get; set; }
        public Conditions.Condition Condition { get; set; }
        public readonly List<Columns.ColumnKey> Columns = new List<Columns.ColumnKey>();
    }
}
