/*
 * Drops from the set each name equal to the column's Name, comparing strings with ordinal
 * equality.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class AttributeRemover
    {
        public static void Remove(AttributeSet attributes, ColumnKey column) => attributes.RemoveAll(name => name == column.Name);
    }
}
