using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;

// DataLayer proxy Conditions
namespace DataLayer
{
    public static partial class Conditions
    {
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey Exists(string dataName, __n311cf7ddb24ca552cab15fc6.AttributeKey collection, GEst.Expression.Lexem condition) => new GEst.DataModel.ExistsCondition(dataName, collection, condition);
    }
}

// DataLayer proxy Conditions: as the expertise invoice form calls it.
namespace DataLayer
{
    public static partial class Conditions
    {
        public static AttributeKey Equal(GEst.Expression.Path path, AttributeKey value) => Equal(new AttributeKey(path.Names.Select(n => new AttributeKey(n)).ToArray()), value);
    }
}

// DataLayer proxy Conditions
namespace DataLayer
{
    public static partial class Conditions
    {
        /// <summary>The condition that the path's value equals the value.</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey Equal(__n311cf7ddb24ca552cab15fc6.AttributeKey path, __n311cf7ddb24ca552cab15fc6.AttributeKey value) => GEst.Expression.CompareCondition.Create(path, value, GEst.DataModel.ComparisonKind.Equal);
    }
}
