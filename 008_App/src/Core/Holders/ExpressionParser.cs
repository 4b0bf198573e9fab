using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ExpressionParser
    {
        /// <summary>Reads a filter expression: the key of the expression that the text names.</summary>
        public static object Parse(object text) => new global::Columns.ColumnKey(Convert.ToString(text).Trim());
    }
}
