using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;

// DataLayer proxy ConditionGroups: as the expertise invoice form calls it.
namespace DataLayer
{
    public static partial class ConditionGroups
    {
        public static GEst.Expression.DataSession Create() => new GEst.Expression.DataSession();
    }
}

// DataLayer proxy ConditionGroups
namespace DataLayer
{
    public static partial class ConditionGroups
    {
        /// <summary>A group whose conditions must all hold.</summary>
        public static GEst.Expression.DataSession CreateAll() => new GEst.Expression.DataSession();
    }
}
