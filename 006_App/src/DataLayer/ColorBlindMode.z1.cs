// DataLayer proxy ColorBlindMode (z1): as the expertise invoice form calls it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;
namespace DataLayer
{
    public static partial class ColorBlindMode
    {
        public static void Add(Attributes.AttributeSet attributes, GEst.Expression.Path path) => attributes.Add(new AttributeKey(path.Names.Select(n => new AttributeKey(n)).ToArray()));
    }
}
