// Stand-in for the vendor framework's kernel change sets (VCLib.Collections): the rows that a
// KERNEL_INSERT (or other kernel) notice names, grouped by change kind and by entity.
using System.Collections.Generic;

namespace VCLib.Collections
{
    /// <summary>The changes of a notice by kind ("KERNEL_INSERT" ...).</summary>
    public partial class KernelChangeSet : Dictionary<string, TableChangeSet>
    {
    }

    /// <summary>The rows of one kind of change by entity data name.</summary>
    public partial class TableChangeSet : Dictionary<string, RowList>
    {
    }

    /// <summary>The keys of the changed rows of one table.</summary>
    public partial class RowList : List<object>
    {
        public Tables.TableInfo Table { get; }

        public RowList(Tables.TableInfo table)
        {
            Table = table;
        }
    }
}
