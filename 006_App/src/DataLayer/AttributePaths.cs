using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;

// DataLayer proxy AttributePaths
namespace DataLayer
{
    public static partial class AttributePaths
    {
        /// <summary>The path of the one attribute.</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey FromAttribute(Metadata.AttributeInfo attribute) => attribute;
    }
}

// DataLayer proxy AttributePaths: as the expertise invoice form calls it.
namespace DataLayer
{
    public static partial class AttributePaths
    {
    }
}

// DataLayer proxy AttributePaths
namespace DataLayer
{
    public static partial class AttributePaths
    {
        /// <summary>The path through the attributes, one after the other.</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey Create(VCLib.Entities.AttributeDescriptor[] path) => new __n311cf7ddb24ca552cab15fc6.AttributeKey(System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(path, a => new __n311cf7ddb24ca552cab15fc6.AttributeKey(a.Name))));
    }
}
