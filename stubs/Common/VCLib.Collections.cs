using System.Collections.Generic;
using System;
using System.Collections;
using System.Linq;
using VCLib.Entities;

// Stand-in for the vendor framework's kernel change sets (VCLib.Collections): the rows that a
// KERNEL_INSERT (or other kernel) notice names, grouped by change kind and by entity.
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

// Stand-in for the vendor framework's kernel change sets (VCLib.Collections): the key of a row a
// kernel request names.
namespace VCLib.Collections
{
    /// <summary>The key of a row a kernel request names (and its table, where known).</summary>
    public partial class KernelKey
    {
        public object Key { get; }
        public Tables.TableInfo Table { get; }

        public KernelKey(object key, Tables.TableInfo table)
        {
            Key = key;
            Table = table;
        }

        public static KernelKey Create(object key) => new KernelKey(key, null);
    }
}
