using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;

// DataLayer proxy AttributeSets
namespace DataLayer
{
    public static partial class AttributeSets
    {
        public static void AddAttribute(Attributes.AttributeSet attributes, Metadata.AttributeInfo attribute) => attributes.Add(attribute);
    }
}

// DataLayer proxy AttributeSets: as the expertise invoice form calls it.
namespace DataLayer
{
    public static partial class AttributeSets
    {
        public static Attributes.AttributeSet Create() => new Attributes.AttributeSet();
    }
}

// DataLayer proxy AttributeSets
namespace DataLayer
{
    public static partial class AttributeSets
    {
        public static void AddAttribute(GEst.UI.ExpressionCollection attributes, VCLib.Entities.AttributeDescriptor attribute) => attributes.Add(new GEst.UI.FieldRef(attribute.Name));
    }
}
