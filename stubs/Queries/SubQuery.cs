// Stand-in for the vendor's sub-query condition (GEst.Expression): the condition that some row (or,
// negated, no row) of another entity meets a filter, where the filter's paths may read the row of the
// outer query (OuterLevel); the rows being tested are kept while the filter runs.
using System;
using System.Collections.Generic;
using System.Linq;
using __n311cf7ddb24ca552cab15fc6;

namespace GEst.Expression
{
    [Serializable]
    public partial class SubQuery : AttributeKey
    {
        [ThreadStatic] private static List<object> outerRows;

        public SubQuery() : base("", new string[0])
        {
        }

        /// <summary>The data name of the entity whose rows the sub-query reads.</summary>
        public string EntityName { get; set; }

        /// <summary>The condition the rows must meet (null: any row).</summary>
        public Lexem Filter { get; set; }

        /// <summary>Whether a row of the entity meets the filter (negated: none does), the tested row being the outer one.</summary>
        public override object Evaluate(object target)
        {
            if (outerRows == null)
                outerRows = new List<object>();
            outerRows.Add(target);
            try
            {
                return new __naebf51706cd1bceaacb53499.DataQuery(EntityName, Filter).Execute().Count > 0 != IsNegated;
            }
            finally
            {
                outerRows.RemoveAt(outerRows.Count - 1);
            }
        }

        /// <summary>The value of the path on the row it reads: the row tested, or the outer query's row of its level.</summary>
        public static object EvaluatePath(Path path, object target)
        {
            if (path.OuterLevel > 0 && outerRows != null && outerRows.Count >= path.OuterLevel)
                target = outerRows[outerRows.Count - path.OuterLevel];
            return new AttributeKey(path.Names.Select(name => new AttributeKey(name)).ToArray()).Evaluate(target);
        }

        public override string ToString() => "exists (" + EntityName + " where " + Filter + ")";
    }

    /// <summary>A path of the outer query's row (OuterLevel) as an expression: it reads that row while the sub-query runs.</summary>
    [Serializable]
    public partial class OuterPath : AttributeKey
    {
        private readonly Path path;

        public OuterPath(Path path) : base(path.Text, path.Names)
        {
            this.path = path;
        }

        public override object Evaluate(object target) => SubQuery.EvaluatePath(path, target);
    }

    public partial class Path
    {
        /// <summary>How many queries out the row is that the path reads (0: the row tested).</summary>
        public int OuterLevel { get; set; }
    }
}
