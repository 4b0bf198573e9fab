// DataLayer proxy ColumnPaths: as the expertise invoice form calls it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;
namespace DataLayer
{
    public static partial class ColumnPaths
    {
        public static GEst.Expression.PathCollection GetPaths(IEnumerable<string> columns) { var paths = new GEst.Expression.PathCollection(); paths.AddRange(columns.Select(c => new GEst.Expression.Path(c.Split('.')))); return paths; }
    }
}
