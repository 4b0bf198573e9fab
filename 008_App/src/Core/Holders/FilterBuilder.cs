/*
 * Adds the condition to the filter group's Items, changing the group in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class FilterBuilder
    {
        public static void Add(global::Conditions.ConditionGroup filter, global::Conditions.Condition condition) => filter.Items.Add(condition);
    }
}
