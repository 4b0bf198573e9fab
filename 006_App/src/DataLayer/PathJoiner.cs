// DataLayer proxy PathJoiner: as the expertise invoice form calls it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;
namespace DataLayer
{
    public static partial class PathJoiner
    {
        public static GEst.Expression.Path Join(GEst.Expression.Path path, bool append, GEst.Expression.Path[] others) => new GEst.Expression.Path(path.Names.Concat(others.SelectMany(p => p.Names)).ToArray());
    }
}
