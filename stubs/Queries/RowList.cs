// Stand-in for the vendor framework's kernel change sets (members that the 009_IDES schet holder
// calls): the rows of a kernel request made with the key of one.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace VCLib.Collections
{
    public partial class RowList
    {
        public RowList(KernelKey key) : this(key.Table)
        {
        }
    }
}
