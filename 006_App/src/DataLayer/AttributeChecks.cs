// DataLayer proxy AttributeChecks: as the expertise invoice form calls it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;
namespace DataLayer
{
    public static partial class AttributeChecks
    {
        public static bool IsStored(Metadata.AttributeDescription attribute) => !(attribute is Metadata.Calculated.CalculatedAttribute calculated) || calculated.IsStored;
    }
}
