using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class FilterConditions
    {
        /// <summary>The condition that the value at the end of the path ("Column.Column") equals the value.</summary>
        public static global::Conditions.Condition Create(string path, object value) =>
            new global::Conditions.ValueCondition(path.Split('.').Select(n => new ColumnKey(n)).ToList(), value, global::Comparisons.CompareMode.Equal);
    }
}
