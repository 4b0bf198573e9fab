using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;

// DataLayer proxy ConditionGroupItems
namespace DataLayer
{
    public static partial class ConditionGroupItems
    {
        /// <summary>Adds the condition (or inner group) to the group.</summary>
        public static void Add(GEst.Expression.DataSession group, GEst.Expression.Lexem condition) => group.Add(condition);
    }
}

// DataLayer proxy ConditionGroupItems: as the expertise invoice form calls it.
namespace DataLayer
{
    public static partial class ConditionGroupItems
    {
        public static void Add(GEst.Expression.DataSession group, AttributeKey condition) => group.Add(condition);
    }
}
