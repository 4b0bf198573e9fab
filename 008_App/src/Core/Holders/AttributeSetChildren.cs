using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class AttributeSetChildren
    {
        /// <summary>The place in the set of the collection column's items.</summary>
        public static Tuple<global::Attributes.AttributeSet, string> Get(global::Attributes.AttributeSet attributes, global::Columns.ColumnKey column) => Tuple.Create(attributes, column.Name);
    }
}
