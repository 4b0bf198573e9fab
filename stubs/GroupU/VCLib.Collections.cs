// Stand-in for the vendor framework's kernel change sets (VCLib.Collections): the key of a row a
// kernel request names.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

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
