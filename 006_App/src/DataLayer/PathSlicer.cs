// DataLayer proxy PathSlicer: as the expertise invoice form calls it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;
namespace DataLayer
{
    public static partial class PathSlicer
    {
        /// <summary>The elements from start to end (both included).</summary>
        public static GEst.Expression.Path Slice(GEst.Expression.Path path, int start, int end) => new GEst.Expression.Path(path.Names.Skip(start).Take(end - start + 1).ToArray());
    }
}
