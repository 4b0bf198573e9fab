// DataLayer proxy Conditions (z1): as the expertise invoice form calls it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;
namespace DataLayer
{
    public static partial class Conditions
    {
        public static AttributeKey Equal(GEst.Expression.Path path, AttributeKey value) => Equal(new AttributeKey(path.Names.Select(n => new AttributeKey(n)).ToArray()), value);
    }
}
