using System.Windows.Forms;
using GEst.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;

// DataLayer proxy ColorBlindMode
namespace DataLayer
{
    public static partial class ColorBlindMode
    {
        /// <summary>Adds the path (its attribute names joined by dots) to the attributes read.</summary>
        public static void gow(AttributeSet attributes, GEst.Expression.Path path)
        {
            if (!attributes.Contains(path.Text))
                attributes.Add(path.Text);
        }
    }
}

// DataLayer proxy ColorBlindMode
namespace DataLayer
{
    public static partial class ColorBlindMode
    {
    }
}

// DataLayer proxy ColorBlindMode: as the expertise invoice form calls it.
namespace DataLayer
{
    public static partial class ColorBlindMode
    {
        public static void Add(Attributes.AttributeSet attributes, GEst.Expression.Path path) => attributes.Add(new AttributeKey(path.Names.Select(n => new AttributeKey(n)).ToArray()));
    }
}

// DataLayer proxy ColorBlindMode
namespace DataLayer
{
    public static partial class ColorBlindMode
    {
    }
}

// DataLayer proxy ColorBlindMode
namespace DataLayer
{
    public static partial class ColorBlindMode
    {
        public static void AddPath(Attributes.AttributeSet attributes, GEst.Expression.Path path) => gow(attributes, path);
    }
}
